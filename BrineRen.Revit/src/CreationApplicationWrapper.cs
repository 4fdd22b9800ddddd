/*
 * Exposes Revit's application-level creation object through ICreationApplication, here used to
 * build planes from common XYZ inputs. Each input must be an XYZWrapper, since it is cast to reach
 * its Revit value.
 */
using Autodesk.Revit.Creation;
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Enums;
using AdskRevit = global::Autodesk.Revit;
using Autodesk.Revit.DB.Analysis;

namespace BrineRen.Revit
{
    public class CreationApplicationWrapper : ICreationApplication
    {
        /// <summary>
        /// Public and settable, so callers can replace the Revit object after construction;
        /// WrappedValue returns whatever was last set.
        /// </summary>
        public AdskRevit.Creation.Application _create { get; set; }
        public CreationApplicationWrapper(AdskRevit.Creation.Application create)
        {
            this._create = create;
        }

        public AdskRevit.Creation.Application WrappedValue
        {
            get
            {
                return _create;
            }
        }

        public RevitCommon.IPlane NewPlane(RevitCommon.IXYZ norm, RevitCommon.IXYZ origin)
        {
            return new PlaneWrapper(Plane.CreateByNormalAndOrigin(((XYZWrapper)norm).WrappedValue, ((XYZWrapper)origin).WrappedValue));
        }

        public RevitCommon.IPlane NewPlane(RevitCommon.IXYZ xVec, RevitCommon.IXYZ yVec, RevitCommon.IXYZ origin)
        {
            // Revit takes the origin first, so the arguments are reordered: the interface order is
            // x, y, origin, while Revit receives origin, x, y.
            return new PlaneWrapper(Plane.CreateByOriginAndBasis(((XYZWrapper)origin).WrappedValue, ((XYZWrapper)xVec).WrappedValue, ((XYZWrapper)yVec).WrappedValue));
        }
    }
}
