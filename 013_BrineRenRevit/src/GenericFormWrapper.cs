/*
 * Adapts a Revit GenericForm to IGenericForm. The form is stored in the base _element field
 * through the base constructor and read back through a typed property that uses "as". Subcategory
 * is wrapped in a new CategoryWrapper on each read and must be a CategoryWrapper when set.
 */
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Helpers;

namespace BrineRen.Revit
{
    public class GenericFormWrapper : CombinableElementWrapper, IGenericForm
    {
        public GenericFormWrapper(Autodesk.Revit.DB.GenericForm element) : base(element) { }

        protected Autodesk.Revit.DB.GenericForm _genericForm
        { 
            get => _element as Autodesk.Revit.DB.GenericForm;
            set => _element = value;
        }

        public Autodesk.Revit.DB.GenericForm WrappedValue
        {
            get => _genericForm;
        }
        /// <summary>
        /// The setter casts to CategoryWrapper, so another ICategory implementation throws before
        /// Revit is called.
        /// </summary>
        public ICategory Subcategory { get => new CategoryWrapper(_genericForm.Subcategory); set => _genericForm.Subcategory = ((CategoryWrapper)value).WrappedValue; }
        public bool IsSolid => _genericForm.IsSolid;
        public bool Visible => _genericForm.Visible;
    }
}
