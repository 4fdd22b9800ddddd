/*
 * Exposes a Revit ImportInstance through IImportInstance, keeping it in the base instance field.
 */
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class ImportInstanceWrapper : InstanceWrapper, IImportInstance
    {
        /// <summary>
        /// If the stored instance is not an ImportInstance this is null, and IsLinked throws
        /// NullReferenceException.
        /// </summary>
        protected global::Autodesk.Revit.DB.ImportInstance WrappedValue { get => _instance as global::Autodesk.Revit.DB.ImportInstance; set => _instance = value; }

        public ImportInstanceWrapper(global::Autodesk.Revit.DB.ImportInstance instance) : base(instance)
        {

        }

        public bool IsLinked => WrappedValue.IsLinked;
    }
}
