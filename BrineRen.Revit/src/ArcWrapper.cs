/*
 * Adapts a Revit Arc to IArc and IStaticArc. Geometric properties are read from the Arc held in
 * the CurveWrapper base field, and each read of a vector property returns a new XYZWrapper. The
 * Create overloads build a Revit Arc through Arc.Create and wrap the result.
 */
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class ArcWrapper : CurveWrapper, IArc, IStaticArc
    {
        /// <summary>
        /// Typed view over the base _curve field; the 'as' cast yields null if _curve holds a
        /// different curve type.
        /// </summary>
        protected Autodesk.Revit.DB.Arc _arc
        {
            get { return _curve as Autodesk.Revit.DB.Arc; }
            set { _curve = value; }
        }

        public ArcWrapper(Autodesk.Revit.DB.Arc arc) : base(arc)
        {
        }

        public Autodesk.Revit.DB.Arc WrappedValue { get { return _arc; } }

        public IXYZ Center
        {
            get
            {
                return new XYZWrapper(_arc.Center);
            }
        }

        public IXYZ Normal
        {
            get
            {
                return new XYZWrapper(_arc.Normal);
            }
        }

        public double Radius
        {
            get
            {
                return _arc.Radius;
            }
        }

        public IXYZ XDirection
        {
            get
            {
                return new XYZWrapper(_arc.XDirection);
            }
        }

        public IXYZ YDirection
        {
            get
            {
                return new XYZWrapper(_arc.YDirection);
            }
        }

        /// <summary>
        /// Each overload converts its IXYZ and IPlane arguments with 'as' to XYZWrapper and
        /// PlaneWrapper. Any other implementation becomes null, and reading WrappedValue then
        /// throws NullReferenceException. The IApplication argument is not used.
        /// </summary>
        public IArc Create(IXYZ end0, IXYZ end1, IXYZ pointOnArc, IApplication appw) => new ArcWrapper(Autodesk.Revit.DB.Arc.Create((end0 as XYZWrapper).WrappedValue, (end1 as XYZWrapper).WrappedValue, (pointOnArc as XYZWrapper).WrappedValue));
        public IArc Create(IPlane plane, double radius, double startAngle, double endAngle, IApplication appw) => new ArcWrapper(Autodesk.Revit.DB.Arc.Create((plane as PlaneWrapper).WrappedValue, radius, startAngle, endAngle));
        public IArc Create(IXYZ center, double radius, double startAngle, double endAngle, IXYZ xAxis, IXYZ yAxis, IApplication appw) => new ArcWrapper(Autodesk.Revit.DB.Arc.Create((center as XYZWrapper).WrappedValue, radius, startAngle, endAngle, (xAxis as XYZWrapper).WrappedValue, (yAxis as XYZWrapper).WrappedValue));
    }
}
