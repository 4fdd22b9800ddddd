/*
 * Wraps a Revit FamilySymbol on top of ElementTypeWrapper. The symbol is stored in the base
 * class's element-type field and read back through a casting property.
 */
namespace BrineRen.Revit
{
    using RevitCommon;

    using Ds = Autodesk.Revit.DB;

    public class FamilySymbolWrapper : ElementTypeWrapper, IFamilySymbol
    {
        protected Ds.FamilySymbol _familySymbol
        {
            // Gives null if the base field holds an element type that is not a FamilySymbol.
            get => _elementType as Ds.FamilySymbol;
            set => _elementType = value;
        }

        public FamilySymbolWrapper(Ds.FamilySymbol familySymbol) : base(familySymbol)
        {
        }

        public Ds.FamilySymbol WrappedValue => _familySymbol;

        public bool IsActive => _familySymbol.IsActive;

        public void Activate()
        {
            _familySymbol.Activate();
        }

        public IFamily Family
        {
            get
            {
                // Creates a new FamilyWrapper on each read.
                return new FamilyWrapper(_familySymbol.Family);
            }
        }
    }
}
