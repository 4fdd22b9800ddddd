using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Enums;
using Autodesk.Revit.DB;

namespace BrineRen.Revit
{
    /// <summary>
    /// Exposes a view family type through IViewFamilyType, stored in the base element field.
    /// </summary>
    public class ViewFamilyTypeWrapper: ElementTypeWrapper, IViewFamilyType
    {
        protected new ViewFamilyType _viewFamilyType
        {
            get { return _element as ViewFamilyType; }
            set { _element = value; }
        }

        public ViewFamilyTypeWrapper(ViewFamilyType viewFamilyType): base(viewFamilyType)
        {

        }

        #region Properties

        /// <summary>
        ///returns the view family of the view family type
         /// Parameters
        /// ----------
        ///   name : viewfamilytype
        ///the viewfamilytype to get viewfamily
        /// Returns
        ///   -------
        ///   type: ViewFamily
        ///   a value of the view family enum
        ///   </summary>
        public BrineRen.RevitCommon.Enums.ViewFamily ViewFamily
        {
            get
            {
                // The Revit ViewFamily is returned as the toolkit's own ViewFamily enum type.
                return (BrineRen.RevitCommon.Enums.ViewFamily)_viewFamilyType.ViewFamily;
            }
        }
    }

    #endregion
}
