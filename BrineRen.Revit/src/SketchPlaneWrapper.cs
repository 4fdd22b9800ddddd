/*
 * Adapts a Revit SketchPlane to ISketchPlane by storing it in the base ElementWrapper's element
 * field. It reads that field back as a SketchPlane and wraps the plane and reference it returns.
 * The Create overloads serve IStaticSketchPlane: they ignore the instance and build a new Revit
 * sketch plane from a datum id, a plane or a planar face reference.
 */
using BrineRen.RevitCommon;
using Revit = Autodesk.Revit;
using DB = Autodesk.Revit.DB;

namespace BrineRen.Revit
{
	public class SketchPlaneWrapper : ElementWrapper, ISketchPlane, IStaticSketchPlane
    {
        /// <summary>
        /// Reads the base class's _element through an `as` cast, so it yields null if the base
        /// element has been replaced by something that is not a SketchPlane; setting it writes the
        /// base field.
        /// </summary>
        public DB.SketchPlane _sketchPlane { get => _element as DB.SketchPlane; set => _element = value; }

        public SketchPlaneWrapper(DB.SketchPlane sketchPlane) : base(sketchPlane)
        {
            
        }

        public DB.SketchPlane WrappedValue
        {
            get
            {
                return _sketchPlane;
            }
        }
        public bool IsSuitableForModelElements
        {
            get
            {
                return _sketchPlane.IsSuitableForModelElements;
            }
        }

        public IPlane GetPlane()
        {
            return new PlaneWrapper(_sketchPlane.GetPlane());
        }

        public IReference GetPlaneReference()
        {
            return new ReferenceWrapper(_sketchPlane.GetPlaneReference());
        }


        /// <summary>
        /// Does not use this instance's plane; any SketchPlaneWrapper, even a placeholder, can act
        /// as the factory.
        /// </summary>
        public ISketchPlane Create(IDocument document, IElementId datumId)
        {
            // Both arguments must be the concrete wrapper types, or the `as` casts yield null and
            // reading WrappedValue throws.
            return new SketchPlaneWrapper(DB.SketchPlane.Create((document as DocumentWrapper).WrappedValue, (datumId as ElementIdWrapper).WrappedValue));
        }

        public ISketchPlane Create(IDocument document, IPlane plane)
        {
            return new SketchPlaneWrapper(DB.SketchPlane.Create((document as DocumentWrapper).WrappedValue, (plane as PlaneWrapper).WrappedValue));
        }

        public ISketchPlane Create(IDocument document, IReference planarFaceReference)
        {
            return new SketchPlaneWrapper(DB.SketchPlane.Create((document as DocumentWrapper).WrappedValue, (planarFaceReference as ReferenceWrapper).WrappedValue));
        }
    }
}
