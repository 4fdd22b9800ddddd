// Stand-in for the Revit API (host program, not rebuilt): points/vectors (XYZ, UV) with real math.
using System;

namespace Autodesk.Revit.DB
{
    public partial class XYZ
    {
        internal const double Tolerance = 1e-9;

        public XYZ(double x, double y, double z) { X = x; Y = y; Z = z; }

        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        public static XYZ Zero => new XYZ(0, 0, 0);
        public static XYZ BasisX => new XYZ(1, 0, 0);
        public static XYZ BasisY => new XYZ(0, 1, 0);
        public static XYZ BasisZ => new XYZ(0, 0, 1);

        public XYZ Add(XYZ source) => new XYZ(X + source.X, Y + source.Y, Z + source.Z);
        public XYZ Subtract(XYZ source) => new XYZ(X - source.X, Y - source.Y, Z - source.Z);
        public XYZ Multiply(double value) => new XYZ(X * value, Y * value, Z * value);
        public XYZ Divide(double value)
        {
            if (Math.Abs(value) < double.Epsilon) throw new ArgumentException("Division by zero.");
            return new XYZ(X / value, Y / value, Z / value);
        }
        public XYZ Negate() => new XYZ(-X, -Y, -Z);

        public double DotProduct(XYZ source) => X * source.X + Y * source.Y + Z * source.Z;
        public XYZ CrossProduct(XYZ source) => new XYZ(Y * source.Z - Z * source.Y, Z * source.X - X * source.Z, X * source.Y - Y * source.X);
        public double TripleProduct(XYZ middle, XYZ right) => DotProduct(middle.CrossProduct(right));

        public double GetLength() => Math.Sqrt(X * X + Y * Y + Z * Z);
        public double DistanceTo(XYZ source) => Subtract(source).GetLength();
        public XYZ Normalize()
        {
            var l = GetLength();
            return l < Tolerance ? Zero : Divide(l);
        }
        public bool IsZeroLength() => GetLength() < Tolerance;
        public bool IsUnitLength() => Math.Abs(GetLength() - 1) < 1e-6;
        public bool IsAlmostEqualTo(XYZ source) => IsAlmostEqualTo(source, 1e-6);
        public bool IsAlmostEqualTo(XYZ source, double tolerance) => DistanceTo(source) <= tolerance;

        /// <summary>The angle (0..π) between the two vectors.</summary>
        public double AngleTo(XYZ source)
        {
            var d = GetLength() * source.GetLength();
            if (d < Tolerance) return 0;
            return Math.Acos(Math.Max(-1, Math.Min(1, DotProduct(source) / d)));
        }

        /// <summary>The counterclockwise angle (0..2π) from this vector to <paramref name="right"/>, seen from the normal.</summary>
        public double AngleOnPlaneTo(XYZ right, XYZ normal)
        {
            var n = normal.Normalize();
            var a = Subtract(n.Multiply(DotProduct(n)));
            var b = right.Subtract(n.Multiply(right.DotProduct(n)));
            var angle = Math.Atan2(n.DotProduct(a.CrossProduct(b)), a.DotProduct(b));
            return angle < 0 ? angle + 2 * Math.PI : angle;
        }

        public static XYZ operator -(XYZ left, XYZ right) => left.Subtract(right);

        public override string ToString() => "(" + X.ToString("0.000000000", System.Globalization.CultureInfo.InvariantCulture) + ", " + Y.ToString("0.000000000", System.Globalization.CultureInfo.InvariantCulture) + ", " + Z.ToString("0.000000000", System.Globalization.CultureInfo.InvariantCulture) + ")";
    }

    public partial class UV
    {
        public UV(double u, double v) { U = u; V = v; }
        public double U { get; }
        public double V { get; }
        public override string ToString() => "(" + U + ", " + V + ")";
    }
}
