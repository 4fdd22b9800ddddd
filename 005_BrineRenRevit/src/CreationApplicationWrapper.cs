/*
 * Adapts Revit's creation Application to the shared interface for plane construction: each
 * NewPlane overload unwraps the shared XYZ arguments, calls Revit and wraps the resulting plane.
 */
namespace BrineRen.Revit
{
    public class CreationApplicationWrapper : BrineRen.RevitCommon.ICreationApplication
    {
        public Autodesk.Revit.Creation.Application _create { get; set; }
        public CreationApplicationWrapper(Autodesk.Revit.Creation.Application create)
        {
            _create = create;
        }
        public Autodesk.Revit.Creation.Application WrappedValue
        {
            get
            {
                return _create;
            }
        }

        /// <summary>
        /// Arguments must be XYZWrapper instances; any other IXYZ becomes null at the as-cast, and
        /// reading WrappedValue then throws NullReferenceException.
        /// </summary>
        public BrineRen.RevitCommon.IPlane NewPlane(BrineRen.RevitCommon.IXYZ norm, BrineRen.RevitCommon.IXYZ origin)
        {
            return new PlaneWrapper(
                _create.NewPlane(
                    (norm as XYZWrapper).WrappedValue,
                    (origin as XYZWrapper).WrappedValue 
                )
            );
        }

        /// <summary>
        /// Axes come first and the origin last, passed to Revit in that order.
        /// </summary>
        public BrineRen.RevitCommon.IPlane NewPlane(BrineRen.RevitCommon.IXYZ xVec, BrineRen.RevitCommon.IXYZ yVec, BrineRen.RevitCommon.IXYZ origin)
        {
            return new PlaneWrapper(
                _create.NewPlane(
                    (xVec as XYZWrapper).WrappedValue,
                    (yVec as XYZWrapper).WrappedValue,
                    (origin as XYZWrapper).WrappedValue
                )
            );
        }
    }
}
