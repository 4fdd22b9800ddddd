/*
 * Adapts Revit's creation ItemFactoryBase to IItemFactoryBase, unwrapping common arguments into
 * Revit values and wrapping the created groups and model curves.
 */
using System.Collections.Generic;
using System.Linq;

namespace BrineRen.Revit
{
    public class ItemFactoryBaseWrapper : RevitCommon.IItemFactoryBase
    {
        protected global::Autodesk.Revit.Creation.ItemFactoryBase _itemFactoryBase { get; set; }

        public global::Autodesk.Revit.DB.Document ContainingDocument { get; set; }

        public ItemFactoryBaseWrapper(global::Autodesk.Revit.Creation.ItemFactoryBase itemFactoryBase)
        {
            _itemFactoryBase = itemFactoryBase;
        }

        public global::Autodesk.Revit.Creation.ItemFactoryBase WrappedValue
        {
            get
            {
                return _itemFactoryBase;
            }
        }

        public RevitCommon.IGroup NewGroup(ICollection<RevitCommon.IElementId> elementIds)
        {
            // The as cast yields null for any id that is not an ElementIdWrapper, so reading
            // WrappedValue throws NullReferenceException inside the Select.
            var elements = elementIds.Select(x => (x as ElementIdWrapper).WrappedValue).ToList();

            return new GroupWrapper(_itemFactoryBase.NewGroup(elements));
        }

        public RevitCommon.IModelCurve NewModelCurve(RevitCommon.ICurve geometryCurve, RevitCommon.ISketchPlane sketchPlane)
        {
            // A curve or sketch plane of another wrapper type fails the same way, with
            // NullReferenceException instead of InvalidCastException.
            return new ModelCurveWrapper(_itemFactoryBase.NewModelCurve((geometryCurve as CurveWrapper).WrappedValue, (sketchPlane as SketchPlaneWrapper).WrappedValue));
        }

        public RevitCommon.IGroup PlaceGroup(RevitCommon.IXYZ location, RevitCommon.IGroupType groupType)
        {
            // Here direct casts are used, so mismatched wrapper types throw InvalidCastException.
            return new GroupWrapper(_itemFactoryBase.PlaceGroup(((XYZWrapper)location).WrappedValue, ((GroupTypeWrapper)groupType).WrappedValue));
        }
    }
}
