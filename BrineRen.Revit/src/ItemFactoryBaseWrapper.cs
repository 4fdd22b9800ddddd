/*
 * Adapts Revit's ItemFactoryBase creation API. Each method unwraps its BrineRen arguments into
 * Revit objects, calls the factory, and wraps the newly created element.
 */
using System.Collections.Generic;
using System.Linq;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class ItemFactoryBaseWrapper : IItemFactoryBase
    {
        protected Autodesk.Revit.Creation.ItemFactoryBase _itemFactoryBase { get; set; }
        public Autodesk.Revit.DB.Document ContainingDocument { get; set; }
        public ItemFactoryBaseWrapper(Autodesk.Revit.Creation.ItemFactoryBase itemFactoryBase)
        {
            _itemFactoryBase = itemFactoryBase;
        }

        public Autodesk.Revit.Creation.ItemFactoryBase WrappedValue
        {
            get
            {
                return _itemFactoryBase;
            }
        }

        public IGroup NewGroup(ICollection<IElementId> elementIds)
        {
            // Ids are converted with 'as', so any id that is not an ElementIdWrapper becomes null,
            // and reading its WrappedValue throws a NullReferenceException.
            var eids = elementIds.Select(x => (x as ElementIdWrapper).WrappedValue).ToList();
            return new GroupWrapper(_itemFactoryBase.NewGroup(eids));
        }

        public IModelCurve NewModelCurve(ICurve geometryCurve, ISketchPlane sketchPlane)
        {
            
            // The curve must be a CurveWrapper and the plane a SketchPlaneWrapper. Otherwise the
            // 'as' casts yield null and dereferencing them throws.
            return new ModelCurveWrapper(_itemFactoryBase.NewModelCurve((geometryCurve as CurveWrapper).WrappedValue, (sketchPlane as SketchPlaneWrapper).WrappedValue));
        }

        public IGroup PlaceGroup(IXYZ location, IGroupType groupType)
        {
            return new GroupWrapper(_itemFactoryBase.PlaceGroup(((XYZWrapper)location).WrappedValue,
                ((GroupTypeWrapper)groupType).WrappedValue));
        }
    }
}
