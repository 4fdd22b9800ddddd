/*
 * Wraps a Revit Arc for the RevitCommon arc interfaces. Geometric properties are read from the arc
 * held in the base CurveWrapper. The Create overloads build new Revit arcs from wrapped inputs and
 * return them in fresh ArcWrapper objects.
 */
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class ArcWrapper : CurveWrapper, IArc, IStaticArc
    {
        /// <summary>
        /// Typed view of the inherited _curve field, which the base constructor receives. The
        /// as-cast gives null if that field holds some other curve type.
        /// </summary>
        protected Autodesk.Revit.DB.Arc _arc
        {
            get
            {
                return _curve as Autodesk.Revit.DB.Arc;
            }
            set
            {
                _curve = value;
            }
        }

        public ArcWrapper(Autodesk.Revit.DB.Arc arc) : base(arc)
        {
        }

        public Autodesk.Revit.DB.Arc WrappedValue
        {
            get
            {
                return _arc;
            }
        }

        /// <summary>
        /// Each read builds a new XYZWrapper around the Revit vector, as Normal and the direction
        /// properties also do.
        /// </summary>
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
        /// Does not touch this instance's arc; it calls Revit's static Arc.Create, so any
        /// ArcWrapper can act as the factory. Every point must be an XYZWrapper, and the other
        /// overloads likewise need a PlaneWrapper or XYZWrappers; otherwise the as-cast yields null
        /// and WrappedValue throws.
        /// </summary>
        public IArc Create(IXYZ end0, IXYZ end1, IXYZ pointOnArc, IApplication appw)
        {
            return new ArcWrapper(Autodesk.Revit.DB.Arc.Create((end0 as XYZWrapper).WrappedValue, (end1 as XYZWrapper).WrappedValue, (pointOnArc as XYZWrapper).WrappedValue));
        }

        public IArc Create(IPlane plane, double radius, double startAngle, double endAngle, IApplication appw)
        {
            return new ArcWrapper(Autodesk.Revit.DB.Arc.Create((plane as PlaneWrapper).WrappedValue, radius, startAngle, endAngle));
        }

        public IArc Create(IXYZ center, double radius, double startAngle, double endAngle, IXYZ xAxis, IXYZ yAxis, IApplication appw)
        {
            return new ArcWrapper(Autodesk.Revit.DB.Arc.Create((center as XYZWrapper).WrappedValue, radius, startAngle, endAngle, (xAxis as XYZWrapper).WrappedValue, (yAxis as XYZWrapper).WrappedValue));
        }
    }
}
