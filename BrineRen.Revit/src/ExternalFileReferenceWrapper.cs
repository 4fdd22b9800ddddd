using Autodesk.Revit.DB;
using BrineRen.RevitCommon;
using PathType = BrineRen.RevitCommon.Enums.PathType;

namespace BrineRen.Revit
{
    /// <summary>
    /// Wraps the reference data of one external file; the instance made with null serves only the
    /// static members.
    /// </summary>
    public class ExternalFileReferenceWrapper : IExternalFileReference, IStaticExternalFileReference
    {
        private readonly ExternalFileReference _reference;

        public ExternalFileReferenceWrapper(ExternalFileReference reference)
        {
            _reference = reference;
        }

        public ExternalFileReference WrappedValue => _reference;

        public PathType PathType => (PathType)_reference.PathType;

        /// <summary>
        /// A reference without a path gives null rather than an empty wrapper.
        /// </summary>
        public IModelPath GetPath()
        {
            var path = _reference.GetPath();
            return path == null ? null : new ModelPathWrapper(path);
        }
    }
}
