// Stand-in for the Revit API (host program, not rebuilt): element geometry (a list of geometry
// objects), references, ray casting (the stand-in's model has no solids, so rays hit nothing),
// element locations and colours.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public enum ElementReferenceType { REFERENCE_TYPE_NONE = 0 }

    public partial class GeometryElement : GeometryObject, IEnumerable<GeometryObject>
    {
        private readonly List<GeometryObject> _objects;

        public GeometryElement(IEnumerable<GeometryObject> objects = null) { _objects = (objects ?? new GeometryObject[0]).ToList(); }

        public Material MaterialElement { get; set; }

        /// <summary>
        /// Only Curve members are transformed here; every other geometry object is passed on
        /// untouched, whereas Revit returns all of the element's geometry transformed.
        /// </summary>
        public GeometryElement GetTransformed(Transform transform)
            => new GeometryElement(_objects.Select(o => o is Curve c ? c.CreateTransformed(transform) : o)) { MaterialElement = MaterialElement };

        public BoundingBoxXYZ GetBoundingBox()
        {
            // Only the tessellation points of curves count here, whereas Revit's box also covers
            // solids and other geometry.
            var pts = _objects.OfType<Curve>().SelectMany(c => c.Tessellate()).ToList();
            if (pts.Count == 0) return new BoundingBoxXYZ();
            return new BoundingBoxXYZ { Min = new XYZ(pts.Min(p => p.X), pts.Min(p => p.Y), pts.Min(p => p.Z)), Max = new XYZ(pts.Max(p => p.X), pts.Max(p => p.Y), pts.Max(p => p.Z)) };
        }

        public IEnumerator<GeometryObject> GetEnumerator() => _objects.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public partial class Reference
    {
        public Reference(Element element) : this(element.Id, ElementReferenceType.REFERENCE_TYPE_NONE) { }
        public Reference(ElementId elementId, ElementReferenceType type) { ElementId = elementId; ElementReferenceType = type; }
        public ElementId ElementId { get; }
        public ElementReferenceType ElementReferenceType { get; }
        public XYZ GlobalPoint { get; }
        public UV UVPoint { get; }
    }

    public partial class ReferenceWithContext : IDisposable
    {
        private readonly Reference _reference;
        public double Proximity { get; }
        public Reference GetReference() => _reference;
        public void Dispose() { }
    }

    public partial class ReferenceIntersector : IDisposable
    {
        public ReferenceIntersector(View3D view3d) { }
        /// <summary>
        /// This always returns an empty list, so no ray hits anything, whereas Revit returns the
        /// references that the ray meets in the view.
        /// </summary>
        public IList<ReferenceWithContext> Find(XYZ origin, XYZ direction) => new List<ReferenceWithContext>();
        public void Dispose() { }
    }

    public partial class Location : IDisposable
    {
        public virtual bool Move(XYZ translation) => false;
        public virtual bool Rotate(Line axis, double angle) => false;
        public void Dispose() { }
    }

    public partial class LocationPoint : Location
    {
        public LocationPoint(XYZ point, double rotation = 0) { Point = point; Rotation = rotation; }
        public XYZ Point { get; set; }
        public double Rotation { get; set; }
        public override bool Move(XYZ translation) { Point = Point.Add(translation); return true; }
        public override bool Rotate(Line axis, double angle)
        {
            Point = Transform.CreateRotationAtPoint(axis.Direction, angle, axis.Origin).OfPoint(Point);
            Rotation += angle;
            return true;
        }
    }

    public partial class Color : IDisposable
    {
        public Color(byte red, byte green, byte blue) { Red = red; Green = green; Blue = blue; }
        public byte Red { get; set; }
        public byte Green { get; set; }
        public byte Blue { get; set; }
        public bool IsReadOnly => false;
        public bool IsValid => true;
        public void Dispose() { }
    }
}
