// Stand-in for the Revit API (host program, not rebuilt): affine transforms (a 3x3 basis plus an
// origin) with real math, and axis-aligned-in-their-own-frame bounding boxes.
using System;

namespace Autodesk.Revit.DB
{
    public partial class Transform
    {
        private Transform(XYZ origin, XYZ bx, XYZ by, XYZ bz) { Origin = origin; BasisX = bx; BasisY = by; BasisZ = bz; }

        public XYZ Origin { get; set; }
        public XYZ BasisX { get; set; }
        public XYZ BasisY { get; set; }
        public XYZ BasisZ { get; set; }
        public XYZ get_Basis(int dimension) => dimension == 0 ? BasisX : dimension == 1 ? BasisY : dimension == 2 ? BasisZ : throw new ArgumentOutOfRangeException(nameof(dimension));

        public static Transform Identity => new Transform(XYZ.Zero, XYZ.BasisX, XYZ.BasisY, XYZ.BasisZ);

        public double Determinant => BasisX.TripleProduct(BasisY, BasisZ);

        public static Transform CreateTranslation(XYZ vector) => new Transform(vector, XYZ.BasisX, XYZ.BasisY, XYZ.BasisZ);

        /// <summary>Rotation by <paramref name="angle"/> radians about an axis through the origin (right-hand rule).</summary>
        public static Transform CreateRotation(XYZ axis, double angle)
        {
            var k = axis.Normalize();
            XYZ Rot(XYZ v) => v.Multiply(Math.Cos(angle)).Add(k.CrossProduct(v).Multiply(Math.Sin(angle))).Add(k.Multiply(k.DotProduct(v) * (1 - Math.Cos(angle))));
            return new Transform(XYZ.Zero, Rot(XYZ.BasisX), Rot(XYZ.BasisY), Rot(XYZ.BasisZ));
        }

        public static Transform CreateRotationAtPoint(XYZ axis, double angle, XYZ origin)
            => CreateTranslation(origin).Multiply(CreateRotation(axis, angle)).Multiply(CreateTranslation(origin.Negate()));

        public XYZ OfVector(XYZ vec) => BasisX.Multiply(vec.X).Add(BasisY.Multiply(vec.Y)).Add(BasisZ.Multiply(vec.Z));
        public XYZ OfPoint(XYZ point) => Origin.Add(OfVector(point));

        /// <summary>This transform applied after <paramref name="right"/>.</summary>
        public Transform Multiply(Transform right) => new Transform(OfPoint(right.Origin), OfVector(right.BasisX), OfVector(right.BasisY), OfVector(right.BasisZ));

        public Transform Inverse
        {
            get
            {
                var det = Determinant;
                if (Math.Abs(det) < 1e-12) throw new InvalidOperationException("The transform is not invertible.");
                // Rows of the inverse matrix are the cross products of the columns, divided by the determinant.
                var r0 = BasisY.CrossProduct(BasisZ).Divide(det);
                var r1 = BasisZ.CrossProduct(BasisX).Divide(det);
                var r2 = BasisX.CrossProduct(BasisY).Divide(det);
                var bx = new XYZ(r0.X, r1.X, r2.X);
                var by = new XYZ(r0.Y, r1.Y, r2.Y);
                var bz = new XYZ(r0.Z, r1.Z, r2.Z);
                var inv = new Transform(XYZ.Zero, bx, by, bz);
                inv.Origin = inv.OfVector(Origin).Negate();
                return inv;
            }
        }

    }

    public partial class BoundingBoxXYZ
    {
        public BoundingBoxXYZ() { }
        public XYZ Min { get; set; } = XYZ.Zero;
        public XYZ Max { get; set; } = XYZ.Zero;
        public Transform Transform { get; set; } = Transform.Identity;
    }
}
