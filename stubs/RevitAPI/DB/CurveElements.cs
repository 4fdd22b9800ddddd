// Stand-in for the Revit API (host program, not rebuilt): model curves, sketch planes and reference points;
// their geometry is kept in memory only (not written to the document file).
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public partial class CurveElement : Element
    {
        public Curve GeometryCurve { get; set; }
        public SketchPlane SketchPlane { get; set; }
        public Element LineStyle { get; set; }
        public CurveElementType CurveElementType => (CurveElementType)(Data.Value<int?>("curveElementType") ?? (int)CurveElementType.ModelCurve);
        /// <summary>
        /// Always null in this stub; Revit gives a reference to the center point of arc and circle
        /// curves.
        /// </summary>
        public Reference CenterPointReference => null;
        public ICollection<ElementId> GetLineStyleIds() => new List<ElementId>();
        public void SetGeometryCurve(Curve curve, bool overrideJoins) => GeometryCurve = curve;
        public void SetSketchPlaneAndCurve(SketchPlane sketchPlane, Curve curve)
        {
            SketchPlane = sketchPlane;
            GeometryCurve = curve;
        }
    }

    public partial class ModelCurve : CurveElement
    {
        public bool IsReferenceLine => Data.Value<bool?>("isReferenceLine") ?? false;
        public void ChangeToReferenceLine() => Data["isReferenceLine"] = true;
    }

    public partial class SketchPlane : Element
    {
        internal Plane Plane;
        public Plane GetPlane() => Plane;
        public Reference GetPlaneReference() => new Reference(this);
        public bool IsSuitableForModelElements => true;

        /// <summary>
        /// These two overloads ignore the datum or face, and the sketch plane gets no plane; Revit
        /// builds the plane from it.
        /// </summary>
        public static SketchPlane Create(Document document, ElementId datumId) => Create(document, (Plane)null);
        public static SketchPlane Create(Document document, Reference planarFaceReference) => Create(document, (Plane)null);

        public static SketchPlane Create(Document document, Plane plane)
        {
            var sketchPlane = document.AddElement(new SketchPlane(), "Sketch Plane", ElementId.InvalidElementId);
            sketchPlane.Plane = plane;
            return sketchPlane;
        }
    }

    public partial class ReferencePoint : Element
    {
        private Transform _coordinateSystem = Transform.Identity;
        public XYZ Position
        {
            get => _coordinateSystem.Origin;
            set => _coordinateSystem = Transform.CreateTranslation(value);
        }
        public CoordinatePlaneVisibility CoordinatePlaneVisibility { get; set; }
        public bool ShowNormalReferencePlaneOnly { get; set; }
        public bool Visible { get; set; } = true;
        public Reference GetCoordinatePlaneReferenceXY() => new Reference(this);
        public Reference GetCoordinatePlaneReferenceXZ() => new Reference(this);
        public Reference GetCoordinatePlaneReferenceYZ() => new Reference(this);
        public Transform GetCoordinateSystem() => _coordinateSystem;
        public void SetCoordinateSystem(Transform coordinateSystem) => _coordinateSystem = coordinateSystem;
        public ElementId GetHubId() => ElementId.InvalidElementId;
    }
}
