// Stand-in for the Revit API (host program, not rebuilt): Element members the Revit toolbar add-in
// (016) calls through the wrappers.
namespace Autodesk.Revit.DB
{
    public partial class Element
    {
        /// <summary>True for a link type whose file stays outside the document (read from the model file).</summary>
        public bool IsExternalFileReference() => (bool?)Data["IsExternalFileReference"] ?? false;
    }
}
