/*
 * Holds the Revit options that control how spatial-element boundaries are computed.
 * SpatialElementWrapper.GetBoundarySegments unwraps this object and passes it to Revit. The
 * wrapper owns the Revit object's lifetime through IDisposable, so use it inside a using block and
 * do not pass it on after disposal.
 */
using System;
using BrineRen.RevitCommon;
using Enums = BrineRen.RevitCommon.Enums;
using Revit = Autodesk.Revit;
using DB = Autodesk.Revit.DB;
using DG = Autodesk.Revit.DB.Structure;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;

namespace BrineRen.Revit
{
	public class SpatialElementBoundaryOptionsWrapper : ISpatialElementBoundaryOptions, IDisposable
    {
        /// <summary>
        /// Protected so derived wrappers can reach the same Revit options object.
        /// </summary>
        protected Autodesk.Revit.DB.SpatialElementBoundaryOptions _spatialElementBoundaryOptions;
        public SpatialElementBoundaryOptionsWrapper(Autodesk.Revit.DB.SpatialElementBoundaryOptions spatialElementBoundaryOptions)
        {
            _spatialElementBoundaryOptions = spatialElementBoundaryOptions;
        }

        public bool IsValidObject
        {
            get
            {
                // Forwards Revit's own validity flag, which is how a caller can tell whether the
                // wrapped object is still usable.
                return _spatialElementBoundaryOptions.IsValidObject;
            }
        }

        /// <summary>
        /// The location is cast by integer value in both directions, so the two
        /// SpatialElementBoundaryLocation enums must number their members alike.
        /// </summary>
        public Enums.SpatialElementBoundaryLocation SpatialElementBoundaryLocation
        {
            get
            {
                return (Enums.SpatialElementBoundaryLocation)_spatialElementBoundaryOptions.SpatialElementBoundaryLocation;
            }

            set
            {
                _spatialElementBoundaryOptions.SpatialElementBoundaryLocation = (DB.SpatialElementBoundaryLocation)value;
            }
        }

        public bool StoreFreeBoundaryFaces
        {
            get
            {
                return _spatialElementBoundaryOptions.StoreFreeBoundaryFaces;
            }

            set
            {
                _spatialElementBoundaryOptions.StoreFreeBoundaryFaces = value;
            }
        }

        /// <summary>
        /// Disposes the wrapped Revit object itself; WrappedValue still returns it afterwards, so
        /// callers must not hand it to Revit again.
        /// </summary>
        public void Dispose()
        {
            _spatialElementBoundaryOptions.Dispose();
        }
        public Autodesk.Revit.DB.SpatialElementBoundaryOptions WrappedValue
        {
            get
            {
                return _spatialElementBoundaryOptions;
            }
        }
    }
}
