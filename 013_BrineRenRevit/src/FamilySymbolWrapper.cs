/*
 * Adapts a Revit family symbol by storing it in the ElementTypeWrapper base field and reading that
 * field as a FamilySymbol through _familySymbol, so base and derived members share one object.
 */
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class FamilySymbolWrapper : ElementTypeWrapper, IFamilySymbol
    {
        protected new Autodesk.Revit.DB.FamilySymbol _familySymbol
        {
            get => _elementType as Autodesk.Revit.DB.FamilySymbol;
            set => _elementType = value;
        }

        public FamilySymbolWrapper(Autodesk.Revit.DB.FamilySymbol familySymbol) : base(familySymbol) { }

        public Autodesk.Revit.DB.FamilySymbol WrappedValue => _familySymbol;

        public bool IsActive => _familySymbol.IsActive;

        public void Activate()
        {
            _familySymbol.Activate();
        }

        /// <summary>
        /// Wraps the owning family anew on each read.
        /// </summary>
        public IFamily Family => new FamilyWrapper(_familySymbol.Family);
    }
}
