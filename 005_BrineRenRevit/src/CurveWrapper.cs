/*
 * Wraps a Revit Curve on top of GeometryObjectWrapper, whose field stores the object, and adds an
 * intersection test that converts Revit's results to shared types.
 */
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Enums;

namespace BrineRen.Revit
{
    public class CurveWrapper : GeometryObjectWrapper, BrineRen.RevitCommon.ICurve
    {
        protected Autodesk.Revit.DB.Curve _curve
        {
            get { return _geometryObject as Autodesk.Revit.DB.Curve; }
            set { _geometryObject = value; }
        }

        public CurveWrapper(Autodesk.Revit.DB.Curve curve) : base(curve) { }

        /// <summary>
        /// c2 must be a CurveWrapper or the cast throws InvalidCastException. results is null when
        /// Revit supplies no intersection array and a wrapper over it otherwise; the comparison
        /// result is cast by numeric value.
        /// </summary>
        public SetComparisonResult Intersect(ICurve c2, out IIntersectionResultArray results)
        {
            Autodesk.Revit.DB.IntersectionResultArray res = null;
            Autodesk.Revit.DB.SetComparisonResult setComparisonResult =_curve.Intersect(((CurveWrapper)c2).WrappedValue, out res);
            if(res==null)
            {
                results = null;
                return (SetComparisonResult)setComparisonResult;
            }
            results = new IntersectionResultArrayWrapper(res);
            return (SetComparisonResult)setComparisonResult;
        }

        public Autodesk.Revit.DB.Curve WrappedValue
        {
            get
            {
                return _curve;
            }
        }
    }
}
