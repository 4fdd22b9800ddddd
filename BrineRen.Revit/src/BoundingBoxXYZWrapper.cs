/*
 * Presents a Revit BoundingBoxXYZ as IBoundingBoxXYZ. Getters wrap the current corner points and
 * transform in new wrappers, and setters unwrap their values and write them back into the same
 * Revit box.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System.Linq;
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Enums;

namespace BrineRen.Revit
{
    public class BoundingBoxXYZWrapper : IBoundingBoxXYZ
    {
        private Autodesk.Revit.DB.BoundingBoxXYZ _boundingBoxXYZ;

        public BoundingBoxXYZWrapper(Autodesk.Revit.DB.BoundingBoxXYZ bb)
        {
            _boundingBoxXYZ = bb;
        }


        public IXYZ Max
        {
            get { return new XYZWrapper(_boundingBoxXYZ.Max); }
            // The value must be an XYZWrapper; any other IXYZ implementation makes the cast throw
            // InvalidCastException.
            set { _boundingBoxXYZ.Max = ((XYZWrapper)value).WrappedValue; }
        }

        public IXYZ Min
        {
            get { return new XYZWrapper(_boundingBoxXYZ.Min); }
            set { _boundingBoxXYZ.Min = ((XYZWrapper)value).WrappedValue; }
        }
        public ITransform Transform
        {
            get { return new TransformWrapper(_boundingBoxXYZ.Transform); }
            // As with the corners, only a TransformWrapper is accepted here.
            set { _boundingBoxXYZ.Transform = ((TransformWrapper)value).WrappedValue; }
        }

        public Autodesk.Revit.DB.BoundingBoxXYZ WrappedValue
        {
            get
            {
                return _boundingBoxXYZ;
            }
        }

    }
}
