/*
 * Adapts a Revit CurveElement, such as a model or detail line, to ICurveElement. Reads wrap Revit
 * values in new common wrappers each time. Writes unwrap their arguments by casting them to this
 * assembly's concrete wrapper types, so arguments from other implementations fail with
 * InvalidCastException.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;
using System.Linq;
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Enums;

namespace BrineRen.Revit
{
    public class CurveElementWrapper : ElementWrapper, ICurveElement
    {
        /// <summary>
        /// Typed view of the base _element; the setter writes the base field, so the two always
        /// stay in step.
        /// </summary>
        public Autodesk.Revit.DB.CurveElement _curveElement {
            get
            {
                return _element as Autodesk.Revit.DB.CurveElement;
            }
            set
            {
                _element = value;
            }
        }
        public CurveElementWrapper(Autodesk.Revit.DB.CurveElement curveElement) : base(curveElement) {}

        public Autodesk.Revit.DB.CurveElement WrappedValue {
            get
            {
                return _curveElement;
            }
        }

        public BrineRen.RevitCommon.Enums.CurveElementType CurveElementType
        {
            // Cast by numeric value onto the common enum.
            get { return (RevitCommon.Enums.CurveElementType)_curveElement.CurveElementType; }
        }

        public ICurve GeometryCurve
        {
            get { return new CurveWrapper(_curveElement.GeometryCurve); }
            set { _curveElement.GeometryCurve = ((CurveWrapper)value).WrappedValue; }
        }

        public IElement LineStyle
        {
            get { return new ElementWrapper(_curveElement.LineStyle); }
            set { _curveElement.LineStyle = ((ElementWrapper)value).WrappedValue; }
        }

        public ISketchPlane SketchPlane
        {
            get { return new SketchPlaneWrapper(_curveElement.SketchPlane); }
            set { _curveElement.SketchPlane = ((SketchPlaneWrapper)value).WrappedValue; }
        }

        public IReference CenterPointReference
        {
            get { return new ReferenceWrapper(_curveElement.CenterPointReference); }
        }

        public ICollection<IElementId> GetLineStyleIds()
        {
            // Returns a new list on each call, with every id wrapped.
            return _curveElement.GetLineStyleIds().Select(x => new ElementIdWrapper(x)).Cast<IElementId>().ToList();
        }

        public void SetGeometryCurve(ICurve curve, bool overrideJoins)
        {
            // overrideJoins goes to Revit unchanged, and Revit decides how existing joins are
            // treated.
            _curveElement.SetGeometryCurve(((CurveWrapper)curve).WrappedValue, overrideJoins);
        }

        public void SetSketchPlaneAndCurve(ISketchPlane sketchPlane, ICurve curve)
        {
            // The plane and curve are set in a single Revit call, not through separate SketchPlane
            // and GeometryCurve writes.
            _curveElement.SetSketchPlaneAndCurve(((SketchPlaneWrapper)sketchPlane).WrappedValue,
                ((CurveWrapper)curve).WrappedValue);
        }
    }
}
