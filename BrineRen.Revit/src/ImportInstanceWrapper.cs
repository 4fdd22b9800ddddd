/*
 * Wraps a Revit ImportInstance by storing it in InstanceWrapper's field and reading it back as an
 * ImportInstance to report whether the import is linked.
 */
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class ImportInstanceWrapper : InstanceWrapper, IImportInstance
    {
        protected Autodesk.Revit.DB.ImportInstance WrappedValue
        {
            get => _instance as Autodesk.Revit.DB.ImportInstance;
            set => _instance = value;
        }
        public ImportInstanceWrapper(Autodesk.Revit.DB.ImportInstance instance) : base(instance)
        {
        }

        public bool IsLinked => WrappedValue.IsLinked;
    }
}
