using System;

namespace BrineRen.ValviNor.UI.Util
{
    /// <summary>
    /// Names an extension of a file type that is not its member name, e.g. ".3dm" for RHINO3DM.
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
