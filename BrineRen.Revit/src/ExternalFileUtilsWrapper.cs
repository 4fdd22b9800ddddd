using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    /// <summary>
    /// Instance access to the host's static ExternalFileUtils.
    /// </summary>
    public class ExternalFileUtilsWrapper : IStaticExternalFileUtils
    {
    }
}
