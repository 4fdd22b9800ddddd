using BrineRen.RevitCommon.Enums;
using BrineRen.RevitCommon;
using Autodesk.Revit.DB;

namespace BrineRen.Revit
{
  /// <summary>
  /// Wrapper for the Revit Curve API
  /// </summary>
  /// <remarks>
  /// This is a wrapper for the Autodesk Revit API located in RevitAPI.dll
  /// </remarks>
  public class CurveWrapper :  GeometryObjectWrapper, ICurve
  {

    // Local instance of a Curve
    protected Autodesk.Revit.DB.Curve _curve
    {
      // The typed view over the base's stored geometry object; reads yield null when that object
      // is not a Curve.
      get
      {
        return _geometryObject as Autodesk.Revit.DB.Curve;
      }
      set
      {
        _geometryObject = value;
      }
    }
    
    #region constructors
    public CurveWrapper( Curve curve) : base(curve)
    {

    }
    #endregion

    public BrineRen.RevitCommon.Enums.SetComparisonResult Intersect(ICurve c2, out IIntersectionResultArray results)
    {
      Autodesk.Revit.DB.IntersectionResultArray tempResults = null;
      // The argument must be a CurveWrapper; any other ICurve makes the cast null and this line
      // throws.
      Autodesk.Revit.DB.SetComparisonResult temp = _curve.Intersect(((c2 as CurveWrapper).WrappedValue), out tempResults);

      // Revit leaves the out array null when there is nothing to report, so callers must check
      // results for null.
      if (tempResults != null)
        results = new IntersectionResultArrayWrapper(tempResults);
      else
        results = null;

      // The cast keeps the numeric value, so both enums must keep matching member values.
      return (BrineRen.RevitCommon.Enums.SetComparisonResult)temp;

    }

    public Curve WrappedValue
    {
      get
      {
        return _curve;
      }
    }


  } 
}
