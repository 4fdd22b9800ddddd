/*
 * Exposes a Revit geometry element through IGeometryElement and lets callers iterate its child
 * geometry as IGeometryObject. The Revit object is kept in the base class field, and the protected
 * property reads it back cast to GeometryElement. Enumeration runs through the nested Enumerator,
 * which forwards each move to the Revit enumerator and wraps the current item when it is read.
 */
using System.Collections;
using System.Collections.Generic;
using BrineRen.RevitCommon;

/// <summary>
/// Wraps the Revit GeometryElement class as
/// part of the IGeometryElement implementation
/// </summary>
namespace BrineRen.Revit
{
	public class GeometryElementWrapper : GeometryObjectWrapper, IGeometryElement, IEnumerable<IGeometryObject>
	{
		#region Class Implementation

		/// <summary>
		/// The as cast yields null if the base field holds anything but a GeometryElement, though
		/// the constructor only accepts a GeometryElement.
		/// </summary>
		protected Autodesk.Revit.DB.GeometryElement _geometryElement {
            get => _geometryObject as Autodesk.Revit.DB.GeometryElement;
            set => _geometryObject = value;
        }

        public GeometryElementWrapper(Autodesk.Revit.DB.GeometryElement geometryElement) : base(geometryElement) { }
        /// <summary>
        /// MaterialElement
        /// </summary>
        public IMaterial MaterialElement
		{
			get
			{
				return new MaterialWrapper(_geometryElement.MaterialElement);
			}
		}

		/// <summary>
		/// GetTransformed the element by the deisred transform
		/// </summary>
		/// <param name="transform"></param>
		/// <returns></returns>
		public IGeometryElement GetTransformed(ITransform transform)
		{
			// The transform must be a TransformWrapper, because the as cast gives null otherwise
			// and reading WrappedValue then throws.
			return new GeometryElementWrapper(_geometryElement.GetTransformed((transform as TransformWrapper).WrappedValue));
		}

		/// <summary>
		/// GetBoundingBox
		/// </summary>
		/// <returns></returns>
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

		/// <summary>
		/// Access to the underlying Revit object
		/// </summary>
		public Autodesk.Revit.DB.GeometryElement WrappedValue => _geometryElement;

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
					// Each child is wrapped as a plain GeometryObjectWrapper whatever its Revit
					// type, so callers use AsFace to reach a face.
					return new GeometryObjectWrapper(_enumerator.Current as Autodesk.Revit.DB.GeometryObject);
				}
			}

			public void Dispose()
			{
			}

			object IEnumerator.Current
			{
				get
				{
					return _enumerator.Current;
				}
			}

			public bool MoveNext()
			{
				return _enumerator.MoveNext();
			}

			public void Reset()
			{
				_enumerator.Reset();
			}
		}

		#endregion Class Implementation
	}
}
