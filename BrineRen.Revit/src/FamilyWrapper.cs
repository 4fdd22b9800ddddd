/*
 * Wraps a Revit Family on top of ElementWrapper. The family is stored in the base element field
 * and read back through a casting property. The wrapper adds the family's category, its symbol ids
 * and symbols, and its in-place and editable flags.
 */
namespace BrineRen.Revit
{
    using System.Collections.Generic;
    using System.Linq;
    using RevitCommon;

    using Ds = Autodesk.Revit.DB;

    public class FamilyWrapper : ElementWrapper, IFamily
    {
        protected Ds.Family _family
        {
            get => _element as Ds.Family;
            set => _element = value;
        }

        public FamilyWrapper(Ds.Family family) : base(family)
        {
        }

        /// <summary>
        /// Accepts any IElement that is an ElementWrapper and wraps its native element again; if
        /// that element is not a Family, _family reads as null.
        /// </summary>
        public FamilyWrapper(IElement element) : base(((ElementWrapper)element).WrappedValue)
        {
        }

        public ICategory FamilyCategory => new CategoryWrapper(_family.FamilyCategory);

        /// <summary>
        /// Each id gets a new wrapper, so whether the set removes duplicates depends on how
        /// ElementIdWrapper defines equality.
        /// </summary>
        public ISet<IElementId> GetFamilySymbolIds() => new HashSet<IElementId>(_family.GetFamilySymbolIds().Select(x => (IElementId)new ElementIdWrapper(x)));

        public IEnumerable<IFamilySymbol> Symbols
        {
            get
            {
                var symbols = new List<IFamilySymbol>();
                // Each id is resolved through the family's own document and wrapped into a list
                // right away; an element that is not a FamilySymbol becomes a wrapper holding
                // null.
                foreach (Ds.ElementId id in _family.GetFamilySymbolIds())
                {
                    symbols.Add(new FamilySymbolWrapper(_family.Document.GetElement(id) as Ds.FamilySymbol));
                }
                return symbols;
            }
        }

        public bool IsInPlace => _family.IsInPlace;

        public bool IsEditable => _family.IsEditable;

        public Ds.Family WrappedValue
        {
            get { return _family; }
        }
    }
}
