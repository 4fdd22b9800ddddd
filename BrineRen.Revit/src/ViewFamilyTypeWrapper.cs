/*
 * Wraps a Revit ViewFamilyType on top of ElementTypeWrapper, exposing its view family.
 */
using BrineRen.RevitCommon;
using RevitAPI = Autodesk.Revit.DB;

namespace BrineRen.Revit
{
    public class ViewFamilyTypeWrapper: ElementTypeWrapper, IViewFamilyType
    {
        /// <summary>
        /// Reads the base element with `as`, so a different element type gives null.
        /// </summary>
        protected new RevitAPI.ViewFamilyType _viewFamilyType { get => _element as RevitAPI.ViewFamilyType; set => _element = value; }

        public ViewFamilyTypeWrapper(RevitAPI.ViewFamilyType viewFamilyType) : base(viewFamilyType)
        {
        }

        /// <summary>
        /// Integer-value enum cast; both ViewFamily enums must share numbering.
        /// </summary>
        public RevitCommon.Enums.ViewFamily ViewFamily => (RevitCommon.Enums.ViewFamily)_viewFamilyType.ViewFamily;
    }
}
