/*
 * Wraps a Revit ElementType as IElementType, keeping the typed Revit object in its own field
 * beside the base ElementWrapper. Members read or set values on that field and wrap categories,
 * ids and parameters in new wrapper objects.
 */
using System.Drawing;
using System.Linq;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class ElementTypeWrapper : ElementWrapper, IElementType
    {
        protected Autodesk.Revit.DB.ElementType _elementType;

        public ElementTypeWrapper(object elementType)
            : base(elementType)
        {
            // An existing wrapper shares its Revit type; any other IElement fails the cast, and an
            // object that is not an ElementType leaves the field null.
            if (elementType is IElement)
            {
                _elementType = ((ElementTypeWrapper)elementType).WrappedValue;
            }
            else
            {
                _elementType = elementType as Autodesk.Revit.DB.ElementType;
            }
        }

        public new Autodesk.Revit.DB.ElementType WrappedValue => _elementType;

        /// <summary>
        /// Returns null rather than a wrapper when the type has no category.
        /// </summary>
        public ICategory Category => _elementType.Category != null ? new CategoryWrapper(_elementType.Category) : null;

        public bool IsFamilySymbol => _elementType is Autodesk.Revit.DB.FamilySymbol;

        public bool IsICADLinkType => _elementType is Autodesk.Revit.DB.CADLinkType;

        public string Name { get { return _elementType.Name; } set { _elementType.Name = value; } }

        public string FamilyName => _elementType.FamilyName;

        public IElementId Id => new ElementIdWrapper(_elementType.Id);

        public Bitmap GetPreviewImage(Size size)
        {
            return _elementType.GetPreviewImage(size);
        }

        /// <summary>
        /// Falls back to the family name when the type has no category.
        /// </summary>
        public string CategoryName => _elementType.Category != null ? _elementType.Category.Name : _elementType.FamilyName;

        public IParameter GetFamilyNameBuiltInParameter() => new ParameterWrapper(_elementType.get_Parameter(Autodesk.Revit.DB.BuiltInParameter.ALL_MODEL_FAMILY_NAME));

        public System.Type GetWrappedType()
        {
            return _elementType.GetType();
        }

        /// <summary>
        /// OfType keeps only Parameter entries from Revit's parameter set, and a new list is built
        /// on each read.
        /// </summary>
        System.Collections.Generic.List<IParameter> IElementType.Parameters => _elementType.Parameters.OfType<Autodesk.Revit.DB.Parameter>().Select(p => (IParameter)new ParameterWrapper(p)).ToList();

        /// <summary>
        /// Creates a new type in the document under the given name and wraps it; hides the base
        /// Duplicate so the result is an IElementType.
        /// </summary>
        public new IElementType Duplicate(string name)
        {
            return new ElementTypeWrapper(_elementType.Duplicate(name));
        }
    }
}
