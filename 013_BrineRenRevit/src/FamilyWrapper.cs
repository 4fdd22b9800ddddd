/*
 * Adapts a Revit family to IFamily on top of ElementWrapper, reading the base element field as a
 * Family through _family. Symbol ids and symbols are fetched from Revit on each call, and symbols
 * are resolved through the family's own document.
 */
using System.Collections.Generic;
using System.Linq;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class FamilyWrapper : ElementWrapper, IFamily
    {
        protected new Autodesk.Revit.DB.Family _family
        {
            get => _element as Autodesk.Revit.DB.Family;
            set => _element = value;
        }

        public FamilyWrapper(Autodesk.Revit.DB.Family family) : base(family) { }

        /// <summary>
        /// Accepts any IElement but casts it to ElementWrapper. If the wrapped element is not a
        /// Family, _family reads as null and later members throw.
        /// </summary>
        public FamilyWrapper(IElement element) : base(((ElementWrapper)element).WrappedValue) { }

        public ICategory FamilyCategory => new CategoryWrapper(_family.FamilyCategory);

        public ISet<IElementId> GetFamilySymbolIds() => new HashSet<IElementId>(
            _family.GetFamilySymbolIds().Select(x => (IElementId)new ElementIdWrapper(x)));

        public IEnumerable<IFamilySymbol> Symbols
        {
            get
            {
                var returnVal = new List<IFamilySymbol>();
                foreach (var id in _family.GetFamilySymbolIds())
                {
                    returnVal.Add(new FamilySymbolWrapper(_family.Document.GetElement(id) as Autodesk.Revit.DB.FamilySymbol));
                }
                return returnVal;
            }
        }

        public bool IsInPlace => _family.IsInPlace;

        public bool IsEditable => _family.IsEditable;

        public new Autodesk.Revit.DB.Family WrappedValue => _family;
    }
}
