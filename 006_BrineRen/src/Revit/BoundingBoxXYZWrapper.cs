/*
 * Wraps a Revit BoundingBoxXYZ so its corners and transform can be read and set through the shared
 * XYZ and transform interfaces.
 */
using System.Linq;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class BoundingBoxXYZWrapper : IBoundingBoxXYZ
    {
        private Autodesk.Revit.DB.BoundingBoxXYZ _boundingBoxXYZ;
        public BoundingBoxXYZWrapper(Autodesk.Revit.DB.BoundingBoxXYZ bb)
        {
            _boundingBoxXYZ = bb;
        }

        /// <summary>
        /// Getters build a new wrapper per read. Setters use a direct cast, so an IXYZ or
        /// ITransform that is not this assembly's wrapper throws InvalidCastException before the
        /// box is changed.
        /// </summary>
        public IXYZ Max { get => new XYZWrapper(_boundingBoxXYZ.Max) ; set => _boundingBoxXYZ.Max = ((XYZWrapper)value).WrappedValue; }
        public IXYZ Min { get => new XYZWrapper(_boundingBoxXYZ.Min) ; set => _boundingBoxXYZ.Min = ((XYZWrapper)value).WrappedValue; }
        public ITransform Transform { get => new TransformWrapper(_boundingBoxXYZ.Transform) ; set => _boundingBoxXYZ.Transform = ((TransformWrapper)value).WrappedValue; }

        public Autodesk.Revit.DB.BoundingBoxXYZ WrappedValue => _boundingBoxXYZ ;
    }
}
