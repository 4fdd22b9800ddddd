/*
 * Exposes Revit's static SpecUtils queries through ISpecUtils, wrapping returned ForgeTypeIds and
 * unwrapping incoming ones.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;
using System.Linq;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class SpecUtilsWrapper : ISpecUtils
    {
        public IList<IForgeTypeId> GetAllSpecs() => SpecUtils.GetAllSpecs().Select(x => (IForgeTypeId)new ForgeTypeIdWrapper(x)).ToList();
        /// <summary>
        /// Both checks cast their argument to ForgeTypeIdWrapper, so any other IForgeTypeId
        /// implementation throws InvalidCastException.
        /// </summary>
        public bool IsSpec(IForgeTypeId specTypeId) => SpecUtils.IsSpec(((ForgeTypeIdWrapper)specTypeId).WrappedValue);
        public bool IsValidDataType(IForgeTypeId dataType) => SpecUtils.IsValidDataType(((ForgeTypeIdWrapper)dataType).WrappedValue);
    }
}
