/*
 * Puts a Revit GeometryElement behind IGeometryElement and keeps it in the base _geometryObject
 * field. Enumeration yields every child as a plain GeometryObjectWrapper whatever its actual Revit
 * type, so a face is reached through AsFace. GetTransformed and GetBoundingBox wrap the Revit
 * results in new wrappers.
 */
using System.Collections;
using System.Collections.Generic;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class GeometryElementWrapper : GeometryObjectWrapper, IGeometryElement
    {
        protected Autodesk.Revit.DB.GeometryElement _geometryElement
        {
            get
            {
                return _geometryObject as Autodesk.Revit.DB.GeometryElement;
            }
            set
            {
                _geometryObject = value;
            }
        }

        public GeometryElementWrapper(Autodesk.Revit.DB.GeometryElement geometryElement) : base(geometryElement)
        {
        }

        public IMaterial MaterialElement { get { return new MaterialWrapper(_geometryElement.MaterialElement); } }

        public IGeometryElement GetTransformed(ITransform transform)
        {
            // "as" yields null for anything that is not a TransformWrapper, and reading
            // WrappedValue on that null throws NullReferenceException.
            return new GeometryElementWrapper(_geometryElement.GetTransformed((transform as TransformWrapper).WrappedValue));
        }

        public IBoundingBoxXYZ GetBoundingBox()
        {
            return new BoundingBoxXYZWrapper(_geometryElement.GetBoundingBox());
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return new Enumerator(_geometryElement.GetEnumerator());
        }

        IEnumerator<IGeometryObject> IEnumerable<IGeometryObject>.GetEnumerator()
        {
            return new Enumerator(_geometryElement.GetEnumerator());
        }

        public Autodesk.Revit.DB.GeometryElement WrappedValue
        {
            get
            {
                return _geometryElement;
            }
        }

        /// <summary>
        /// Adapts the untyped Revit enumerator. The generic Current wraps each item, but the
        /// non-generic Current returns the raw Revit object unwrapped.
        /// </summary>
        public class Enumerator : IEnumerator<IGeometryObject>
        {
            public IEnumerator _enumerator;
            public Enumerator(IEnumerator enumerator)
            {
                _enumerator = enumerator;
            }
            public IGeometryObject Current
            {
                get
                {
                    // A child that is not a GeometryObject becomes null through "as" and ends up
                    // as a wrapper around null.
                    return new GeometryObjectWrapper(_enumerator.Current as Autodesk.Revit.DB.GeometryObject);
                }
            }

            public void Dispose()
            {
            }

            object IEnumerator.Current => _enumerator.Current;

            public bool MoveNext()
            {
                return _enumerator.MoveNext(); ;
            }

            public void Reset()
            {
                _enumerator.Reset();
            }
        }
    }
}
