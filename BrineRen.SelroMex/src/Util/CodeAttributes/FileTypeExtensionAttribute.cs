using System;

namespace BrineRen.SelroMex.Util.CodeAttributes
{
    /// <summary>
    /// A further file extension (with its dot) of a FileType member.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public class FileTypeExtensionAttribute : Attribute
    {
        public FileTypeExtensionAttribute(string actualFileExtension)
        {
            ActualFileExtension = actualFileExtension;
        }

        public string ActualFileExtension { get; }
    }
}
