/*
 * Wraps a Revit ReferencePoint, exposing its position, visibility settings, coordinate-plane
 * references and local coordinate system through interface types. Getters wrap each Revit result
 * in a new object. Setters unwrap their argument by cast, so they expect this library's own
 * wrapper classes.
 */
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Enums;
using CoordinatePlaneVisibility = BrineRen.RevitCommon.Enums.CoordinatePlaneVisibility;

namespace BrineRen.Revit {
    public class ReferencePointWrapper : ElementWrapper, IReferencePoint {
		#region FIELDS
#pragma warning disable IDE1006 // Naming Styles
		protected ReferencePoint _referencePoint { get => _element as ReferencePoint; set => _element = value; }
#pragma warning restore IDE1006 // Naming Styles
		#endregion

		#region Constructor
		public ReferencePointWrapper(ReferencePoint referencePoint) : base(referencePoint) {
		}
		#endregion
		#region PROPERTIES
		public ReferencePoint WrappedValue => _referencePoint;

        /// <summary>
        /// Converts between the two CoordinatePlaneVisibility enums by integer value in both
        /// directions, so their member numbering must match.
        /// </summary>
        public CoordinatePlaneVisibility CoordinatePlaneVisibility { get => (CoordinatePlaneVisibility)_referencePoint.CoordinatePlaneVisibility; set => _referencePoint.CoordinatePlaneVisibility = (Autodesk.Revit.DB.CoordinatePlaneVisibility)value; }

        public IXYZ Position {
			get => new XYZWrapper(_referencePoint.Position);
			// value must be an XYZWrapper. Any other IXYZ throws InvalidCastException.
			set => _referencePoint.Position = ((XYZWrapper)value).WrappedValue;
		}

        public bool ShowNormalReferencePlaneOnly { get => _referencePoint.ShowNormalReferencePlaneOnly; set => _referencePoint.ShowNormalReferencePlaneOnly = value; }
        public bool Visible { get => _referencePoint.Visible; set => _referencePoint.Visible = value; }
        #endregion

        #region METHODS
        public IReference GetCoordinatePlaneReferenceXY() {
            // Each call returns a new ReferenceWrapper around the plane reference Revit supplies.
            // The XZ and YZ variants below work the same way.
            return new ReferenceWrapper(_referencePoint.GetCoordinatePlaneReferenceXY());
        }

        public IReference GetCoordinatePlaneReferenceXZ() {
            return new ReferenceWrapper(_referencePoint.GetCoordinatePlaneReferenceXZ());
        }

        public IReference GetCoordinatePlaneReferenceYZ() {
            return new ReferenceWrapper(_referencePoint.GetCoordinatePlaneReferenceYZ());
        }

        public ITransform GetCoordinateSystem() {
            // Returns the point's placement as a wrapped Transform. SetCoordinateSystem is the
            // method that writes a placement back.
            return new TransformWrapper(_referencePoint.GetCoordinateSystem());
        }

        public IElementId GetHubId() {
            // Goes through RevitFactory.Wrap followed by an as cast, so the result is null
            // whenever the factory's output is not an IElementId.
            return new RevitFactory().Wrap(_referencePoint.GetHubId()) as IElementId;
        }

        public void SetCoordinateSystem(ITransform coordinateSystem) {
            // The as cast yields null for any argument that is not a TransformWrapper, and the
            // access to WrappedValue then throws NullReferenceException.
            _referencePoint.SetCoordinateSystem((coordinateSystem as TransformWrapper).WrappedValue);
        }
        #endregion
    }
}
