// Stand-in for the Revit API (host program, not rebuilt): geometry objects, curves (bound and
// unbound lines, arcs) with real lengths/transforms/line intersections, planes, faces, curve loops
// and intersection results.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public enum SetComparisonResult { Overlap = 32, Disjoint = 64, Equal = 128 }

    public abstract partial class GeometryObject : IDisposable
    {
        public void Dispose() { }
    }

    public abstract partial class Curve : GeometryObject
    {
        public abstract double Length { get; }
        /// <summary>The point at the given parameter (normalized: 0..1 along the curve).</summary>
        public abstract XYZ Evaluate(double parameter, bool normalized);
        public abstract Curve CreateTransformed(Transform transform);
        /// <summary>
        /// This always gives 17 evenly spaced points. Revit chooses the count from the curve's
        /// shape and gives only the two endpoints for a line.
        /// </summary>
        public IList<XYZ> Tessellate() => Enumerable.Range(0, 17).Select(i => Evaluate(i / 16.0, true)).ToList();

        /// <summary>Line/line intersection; other pairs are compared through their tessellation.</summary>
        public SetComparisonResult Intersect(Curve curve, out IntersectionResultArray resultArray)
        {
            resultArray = null;
            if (this is Line a && curve is Line b)
            {
                var p = a.Origin; var r = a.Direction; var q = b.Origin; var s = b.Direction;
                var rxs = r.CrossProduct(s);
                var qp = q.Subtract(p);
                if (rxs.IsZeroLength())
                {
                    if (!qp.CrossProduct(r).IsZeroLength()) return SetComparisonResult.Disjoint;
                    return a.IsAlmostSame(b) ? SetComparisonResult.Equal : SetComparisonResult.Overlap;
                }
                if (Math.Abs(qp.DotProduct(rxs)) > 1e-9) return SetComparisonResult.Disjoint;
                var t = qp.CrossProduct(s).DotProduct(rxs) / rxs.DotProduct(rxs);
                var u = qp.CrossProduct(r).DotProduct(rxs) / rxs.DotProduct(rxs);
                if (!a.Contains(t) || !b.Contains(u)) return SetComparisonResult.Disjoint;
                resultArray = new IntersectionResultArray();
                resultArray.Append(new IntersectionResult(p.Add(r.Multiply(t))));
                return SetComparisonResult.Overlap;
            }
            var mine = Tessellate(); var theirs = curve.Tessellate();
            // For pairs that are not both lines, only shared sample points count, so crossings
            // between samples come back Disjoint. Revit solves these intersections exactly.
            var hits = mine.Where(x => theirs.Any(y => y.IsAlmostEqualTo(x))).ToList();
            if (hits.Count == 0) return SetComparisonResult.Disjoint;
            resultArray = new IntersectionResultArray();
            foreach (var h in hits) resultArray.Append(new IntersectionResult(h));
            return SetComparisonResult.Overlap;
        }
    }

    public partial class Line : Curve
    {
        private readonly XYZ _p0, _p1;
        private readonly bool _bound;

        private Line(XYZ p0, XYZ p1, bool bound) { _p0 = p0; _p1 = p1; _bound = bound; }

        public static Line CreateBound(XYZ endpoint1, XYZ endpoint2)
        {
            // Here only points within 1e-6 of each other are refused. Revit refuses any line
            // shorter than the application's short curve tolerance.
            if (endpoint1.IsAlmostEqualTo(endpoint2)) throw new ArgumentException("The points are too close to each other.");
            return new Line(endpoint1, endpoint2, true);
        }

        public static Line CreateUnbound(XYZ origin, XYZ direction) => new Line(origin, origin.Add(direction.Normalize()), false);

        public XYZ Origin => _p0;
        public XYZ Direction => _p1.Subtract(_p0).Normalize();
        public override double Length => _bound ? _p0.DistanceTo(_p1) : double.PositiveInfinity;
        public override XYZ Evaluate(double parameter, bool normalized) => _p0.Add(Direction.Multiply(normalized && _bound ? parameter * Length : parameter));
        public override Curve CreateTransformed(Transform transform) => new Line(transform.OfPoint(_p0), transform.OfPoint(_p1), _bound);

        // t is measured along Direction from Origin.
        internal bool Contains(double t) => !_bound || (t >= -1e-9 && t <= Length + 1e-9);
        internal bool IsAlmostSame(Line other) => _bound == other._bound && ((_p0.IsAlmostEqualTo(other._p0) && _p1.IsAlmostEqualTo(other._p1)) || (_p0.IsAlmostEqualTo(other._p1) && _p1.IsAlmostEqualTo(other._p0)));
    }

    public partial class Arc : Curve
    {
        private readonly double _start, _end;

        private Arc(XYZ center, double radius, double startAngle, double endAngle, XYZ xAxis, XYZ yAxis)
        {
            Center = center; Radius = radius; _start = startAngle; _end = endAngle;
            XDirection = xAxis.Normalize(); YDirection = yAxis.Normalize();
        }

        public XYZ Center { get; }
        public double Radius { get; }
        public XYZ XDirection { get; }
        public XYZ YDirection { get; }
        public XYZ Normal => XDirection.CrossProduct(YDirection).Normalize();
        public override double Length => Radius * (_end - _start);
        public override XYZ Evaluate(double parameter, bool normalized) => At(normalized ? _start + parameter * (_end - _start) : parameter);
        public override Curve CreateTransformed(Transform t) => new Arc(t.OfPoint(Center), Radius, _start, _end, t.OfVector(XDirection), t.OfVector(YDirection));

        private XYZ At(double angle) => Center.Add(XDirection.Multiply(Radius * Math.Cos(angle))).Add(YDirection.Multiply(Radius * Math.Sin(angle)));

        public static Arc Create(XYZ center, double radius, double startAngle, double endAngle, XYZ xAxis, XYZ yAxis)
        {
            // Revit also throws when the axes are not orthogonal unit vectors. This stub
            // normalizes them and accepts any pair.
            if (radius <= 0 || endAngle <= startAngle) throw new ArgumentException("Invalid arc.");
            return new Arc(center, radius, startAngle, endAngle, xAxis, yAxis);
        }

        public static Arc Create(Plane plane, double radius, double startAngle, double endAngle) => Create(plane.Origin, radius, startAngle, endAngle, plane.XVec, plane.YVec);

        /// <summary>The arc from <paramref name="end0"/> to <paramref name="end1"/> through <paramref name="pointOnArc"/>.</summary>
        public static Arc Create(XYZ end0, XYZ end1, XYZ pointOnArc)
        {
            var a = end0.Subtract(pointOnArc); var b = end1.Subtract(pointOnArc);
            var axb = a.CrossProduct(b);
            if (axb.IsZeroLength()) throw new ArgumentException("The points are collinear.");
            // Circumcentre of the three points.
            var center = pointOnArc.Add(b.Multiply(a.DotProduct(a)).Subtract(a.Multiply(b.DotProduct(b))).CrossProduct(axb).Divide(2 * axb.DotProduct(axb)));
            var radius = center.DistanceTo(end0);
            var x = end0.Subtract(center).Normalize();
            var n = end0.Subtract(pointOnArc).CrossProduct(end1.Subtract(pointOnArc)).Normalize().Negate();
            var y = n.CrossProduct(x).Normalize();
            var endAngle = x.AngleOnPlaneTo(end1.Subtract(center), n);
            return new Arc(center, radius, 0, endAngle, x, y);
        }
    }

    public partial class CurveLoop : IEnumerable<Curve>, IDisposable
    {
        private readonly List<Curve> _curves = new List<Curve>();
        public IEnumerator<Curve> GetEnumerator() => _curves.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
        public void Dispose() { }
    }

    public partial class Surface : IDisposable
    {
        public bool IsValidObject => true;
        public void Dispose() { }
    }

    public partial class Plane : Surface
    {
        private Plane(XYZ origin, XYZ xVec, XYZ yVec, XYZ normal) { Origin = origin; XVec = xVec; YVec = yVec; Normal = normal; }

        public XYZ Origin { get; }
        public XYZ XVec { get; }
        public XYZ YVec { get; }
        public XYZ Normal { get; }

        public static Plane CreateByOriginAndBasis(XYZ origin, XYZ basisX, XYZ basisY)
            => new Plane(origin, basisX.Normalize(), basisY.Normalize(), basisX.CrossProduct(basisY).Normalize());

        public static Plane CreateByNormalAndOrigin(XYZ normal, XYZ origin)
        {
            var n = normal.Normalize();
            var x = (Math.Abs(n.Z) < 0.9 ? XYZ.BasisZ : XYZ.BasisX).CrossProduct(n).Normalize();
            return new Plane(origin, x, n.CrossProduct(x).Normalize(), n);
        }
    }

    /// <summary>A face; the stand-in's faces are planar.</summary>
    public partial class Face : GeometryObject
    {
        public Plane Plane { get; }
        public XYZ ComputeNormal(UV point) => Plane.Normal;
    }

    public partial class IntersectionResult : IDisposable
    {
        public IntersectionResult(XYZ point) { XYZPoint = point; }
        public XYZ XYZPoint { get; }
        public void Dispose() { }
    }

    public partial class IntersectionResultArray : IEnumerable, IDisposable
    {
        private readonly List<IntersectionResult> _items = new List<IntersectionResult>();
        public void Append(IntersectionResult item) => _items.Add(item);
        public IEnumerator GetEnumerator() => _items.GetEnumerator();
        public void Dispose() { }
    }
}
