using BrineRen.RevitCommon;

/// <summary>
/// Wraps the Revit GenericForm class.
/// </summary>
namespace BrineRen.Revit
{
	/// <summary>
	/// Stores the form in the base class's _element, which _genericForm reads back with an as-cast.
	/// </summary>
	public class GenericFormWrapper : CombinableElementWrapper, IGenericForm
	{
		#region Class Implementation

        public GenericFormWrapper(Autodesk.Revit.DB.GenericForm element) : base(element){ }

        protected Autodesk.Revit.DB.GenericForm _genericForm
        {
            // Yields null if _element holds an element that is not a GenericForm.
            get => _element as Autodesk.Revit.DB.GenericForm;
            set => _element = value;
        }

        /// <summary>
        /// Access to the underlying Revit object
        /// </summary>
        public Autodesk.Revit.DB.GenericForm WrappedValue =>_genericForm;

        /// <summary>
		/// Tells if the solid form is solid.
		/// </summary>
		public bool IsSolid => _genericForm.IsSolid;

		/// <summary>
		/// Tells if an element is visible in a certain view (inherited from the parent)
		/// </summary>
		public bool Visible => _genericForm.Visible;

		/// <summary>
		/// Returns the Category object that stands for the graphics style
		/// category, or subcategory, that the solid form belongs to, or sets
		/// the solid form to belong to that category, or subcategory.
		/// </summary>
		public ICategory Subcategory
        {
            // Builds a new wrapper on each read, so two reads are distinct objects.
            get => new CategoryWrapper(_genericForm.Subcategory);
            // Only accepts CategoryWrapper values; any other ICategory throws
            // InvalidCastException.
            set => _genericForm.Subcategory = ((CategoryWrapper)value).WrappedValue;
        }

        #endregion Class Implementation
    }
}
