/*
 * Presents a Revit CurveElement through the shared ICurveElement interface on top of
 * ElementWrapper, which holds the object in _element. Getters wrap each Revit result in a new
 * wrapper on every call, so two reads never return the same wrapper instance. Setters and methods
 * do the reverse, unwrapping shared arguments with as-casts before passing them to Revit.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;
using System.Linq;
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Enums;

namespace BrineRen.Revit
{
    public class CurveElementWrapper : ElementWrapper, BrineRen.RevitCommon.ICurveElement
    {
        public Autodesk.Revit.DB.CurveElement _curveElement
        {
            get { return _element as Autodesk.Revit.DB.CurveElement; }
            set { _element = value; }
        }
        public CurveElementWrapper(Autodesk.Revit.DB.CurveElement curveElement) : base(curveElement) { }

        public Autodesk.Revit.DB.CurveElement WrappedValue
        {
            get
            {
                return _curveElement;
            }
        }

        public BrineRen.RevitCommon.Enums.CurveElementType CurveElementType
        {
            get
            {
                // Converts between the two enums by underlying numeric value, so each member of
                // the shared enum must keep Revit's number.
                return (BrineRen.RevitCommon.Enums.CurveElementType)_curveElement.CurveElementType;
            }
        }

        public ICurve GeometryCurve
        {
            get
            {
                return new CurveWrapper(_curveElement.GeometryCurve);
            }
            set
            {
                // A value that is not a CurveWrapper becomes null at the as-cast and WrappedValue
                // throws NullReferenceException; the same rule holds for every setter and method
                // here.
                _curveElement.GeometryCurve = (value as CurveWrapper).WrappedValue;
            }
        }

        public IElement LineStyle
        {
            get
            {
                return new ElementWrapper(_curveElement.LineStyle);
            }
            set
            {
                _curveElement.LineStyle = (value as ElementWrapper).WrappedValue;
            }
        }

        public ISketchPlane SketchPlane
        {
            get
            {
                return new SketchPlaneWrapper(_curveElement.SketchPlane);
            }
            set
            {
                _curveElement.SketchPlane = (value as SketchPlaneWrapper).WrappedValue;
            }
        }

        public IReference CenterPointReference
        {
            get
            {
                return new ReferenceWrapper( _curveElement.CenterPointReference);
            }
        }

        public ICollection<IElementId> GetLineStyleIds()
        {
            // Builds a fresh list of new ElementIdWrapper objects; changing the list does not
            // affect the element.
            return _curveElement.GetLineStyleIds().Select(x=> new ElementIdWrapper(x)).Cast<IElementId>().ToList();
        }

        public void SetGeometryCurve(ICurve curve, bool overrideJoins)
        {
            _curveElement.SetGeometryCurve((curve as CurveWrapper).WrappedValue, overrideJoins);
        }

        public void SetSketchPlaneAndCurve(ISketchPlane sketchPlane, ICurve curve)
        {
            _curveElement.SetSketchPlaneAndCurve((sketchPlane as SketchPlaneWrapper).WrappedValue, (curve as CurveWrapper).WrappedValue);
        }
    }
}
