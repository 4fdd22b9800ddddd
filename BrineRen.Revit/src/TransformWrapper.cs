/*
 * Exposes a Revit Transform through ITransform and IStaticTransform. Instance members apply or
 * edit the wrapped transform, while the factory members build new wrapped transforms without
 * reading the field. Points and vectors are unwrapped from XYZWrapper on the way in, and each
 * Revit result is wrapped on the way out, so every result is a fresh wrapper object.
 */
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class TransformWrapper : ITransform, IStaticTransform
    {
        protected Transform _transform;
        public TransformWrapper(Transform transform)
        {
            _transform = transform;
        }
        /// <summary>
        /// Uses a direct cast, so an IXYZ that is not an XYZWrapper throws InvalidCastException;
        /// the Origin and basis setters behave the same way.
        /// </summary>
        public IXYZ OfVector(IXYZ xYZ)
        {
            return new XYZWrapper(_transform.OfVector(((XYZWrapper)xYZ).WrappedValue));
        }

        public IXYZ OfPoint(IXYZ point)
        {
            return new XYZWrapper(_transform.OfPoint(((XYZWrapper)point).WrappedValue));
        }

        public IXYZ Origin {
            get
            {
                return new XYZWrapper(_transform.Origin);
            }
            set 
            {
                _transform.Origin = ((XYZWrapper)value).WrappedValue; 
            }
        }

        /// <summary>
        /// Passes the index straight to Revit's get_Basis, with no range check of its own.
        /// </summary>
        public IXYZ get_Basis(int index)
        {
            return new XYZWrapper(_transform.get_Basis(index));
        }

        public IXYZ BasisX
        {
            get
            {
                return new XYZWrapper(_transform.BasisX);
            }
            set
            {
                _transform.BasisX = ((XYZWrapper)value).WrappedValue; 
            }
        }

        public IXYZ BasisY
        {
            get
            {
                return new XYZWrapper(_transform.BasisY);
            }
            set
            {
                _transform.BasisY = ((XYZWrapper)value).WrappedValue; 
            }
        }

        public IXYZ BasisZ
        {
            get
            {
                return new XYZWrapper(_transform.BasisZ);
            }
            set
            {
                _transform.BasisZ = ((XYZWrapper)value).WrappedValue; 
            }
        }

        /// <summary>
        /// Builds a new wrapper around the Revit inverse each time the property is read.
        /// </summary>
        public ITransform Inverse
        {
            get
            {
                return new TransformWrapper(_transform.Inverse);
            }
        }

        /// <summary>
        /// Identity and the Create methods ignore _transform, so they give the same result
        /// whichever TransformWrapper instance they are called on.
        /// </summary>
        public ITransform Identity { get => new TransformWrapper(Transform.Identity); }

        public ITransform CreateRotation(IXYZ axis, double angle)
        {
            // Uses as instead of a cast, so an argument that is not an XYZWrapper becomes null and
            // throws NullReferenceException at WrappedValue rather than InvalidCastException.
            return new TransformWrapper(Transform.CreateRotation((axis as XYZWrapper).WrappedValue, angle));
        }

        public ITransform CreateRotationAtPoint(IXYZ axis, double angle, IXYZ origin)
        {
            return new TransformWrapper(Transform.CreateRotationAtPoint((axis as XYZWrapper).WrappedValue, angle, (origin as XYZWrapper).WrappedValue));
        }

        public ITransform CreateTranslation(IXYZ vector)
        {
            return new TransformWrapper(Transform.CreateTranslation((vector as XYZWrapper).WrappedValue));
        }

        public Transform WrappedValue
        {
            get
            {
                return _transform;
            }
        }
    }
}
