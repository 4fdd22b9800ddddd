/*
 * Adapts a Revit XYZ vector to the IXYZ and IStaticXYZ interfaces, so code typed against those
 * interfaces can do vector math on Revit values. Each operation unwraps its arguments back to XYZ
 * and hands the work to the matching Revit method. Any vector result is wrapped in a new
 * XYZWrapper, and the wrapped vector is never reassigned after construction. Every IXYZ argument
 * must be an XYZWrapper: otherwise the as-cast yields null and the call throws
 * NullReferenceException.
 */
using Autodesk.Revit.DB;
using System;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class XYZWrapper : IXYZ, IStaticXYZ
    {
        private XYZ _xyz;
        /// <summary>
        /// Stores the vector as given with no null check, so a null argument fails only when a
        /// member later reads it.
        /// </summary>
        public XYZWrapper(XYZ xyz)
        {
            _xyz = xyz;
        }

        public double X => _xyz.X;

        public double Y => _xyz.Y;

        public double Z => _xyz.Z;

        /// <summary>
        /// The result is a new wrapper and neither operand changes; for example, (1,2,3) plus
        /// (4,5,6) yields a new wrapper holding (5,7,9).
        /// </summary>
        public IXYZ Add(IXYZ other)
        {
            return new XYZWrapper(WrappedValue.Add((other as XYZWrapper).WrappedValue));
        }

        public double AngleOnPlaneTo(IXYZ right, IXYZ normal)
        {
            return WrappedValue.AngleOnPlaneTo((right as XYZWrapper).WrappedValue, (normal as XYZWrapper).WrappedValue);
        }

        public double AngleTo(IXYZ source)
        {
            return WrappedValue.AngleTo((source as XYZWrapper).WrappedValue);
        }

        public IXYZ CrossProduct(IXYZ source)
        {
            return new XYZWrapper(WrappedValue.CrossProduct((source as XYZWrapper).WrappedValue));
        }

        public double DistanceTo(IXYZ source)
        {
            return WrappedValue.DistanceTo((source as XYZWrapper).WrappedValue);
        }

        public IXYZ Divide(double value)
        {
            return new XYZWrapper(WrappedValue.Divide(value));
        }

        public double DotProduct(IXYZ source)
        {
            return WrappedValue.DotProduct((source as XYZWrapper).WrappedValue);
        }

        public double GetLength()
        {
            return _xyz.GetLength();
        }

        public bool IsAlmostEqualTo(IXYZ source)
        {
            return WrappedValue.IsAlmostEqualTo((source as XYZWrapper).WrappedValue);
        }

        public bool IsAlmostEqualTo(IXYZ source, double tolerance)
        {
            return WrappedValue.IsAlmostEqualTo((source as XYZWrapper).WrappedValue, tolerance);
        }

        public bool IsUnitLength()
        {
            return WrappedValue.IsUnitLength();
        }

        public bool IsZeroLength()
        {
            return WrappedValue.IsZeroLength();
        }

        public IXYZ Multiply(double value)
        {
            return new XYZWrapper(WrappedValue.Multiply(value));
        }

        public IXYZ Negate()
        {
            return new XYZWrapper(WrappedValue.Negate());
        }

        public IXYZ Normalize()
        {
            return new XYZWrapper(WrappedValue.Normalize());
        }

        public IXYZ Subtract(IXYZ other)
        {
            // Uses the XYZ minus operator rather than a named method, but still returns a fresh
            // wrapper.
            return new XYZWrapper(WrappedValue - (other as XYZWrapper).WrappedValue);
        }

        public double TripleProduct(IXYZ middle, IXYZ right)
        {
            return WrappedValue.TripleProduct((middle as XYZWrapper).WrappedValue, (right as XYZWrapper).WrappedValue);
        }

        public XYZ WrappedValue => _xyz;

        /// <summary>
        /// The basis properties ignore this instance's own value and build a new wrapper around the
        /// Revit unit axis on each read.
        /// </summary>
        public IXYZ BasisX => new XYZWrapper(XYZ.BasisX);

        public IXYZ BasisY => new XYZWrapper(XYZ.BasisY);

        public IXYZ BasisZ => new XYZWrapper(XYZ.BasisZ);
    }
}
