using Autodesk.Revit.DB;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    /// <summary>
    /// Wraps the id of a failure definition; its Guid comes from the GuidEnum base.
    /// </summary>
    public class FailureDefinitionIdWrapper : GuidEnumWrapper, IFailureDefinitionId
    {
        public FailureDefinitionIdWrapper(FailureDefinitionId failureDefinitionId)
            : base(failureDefinitionId)
        {
        }

        public new FailureDefinitionId WrappedValue => (FailureDefinitionId)_guidEnum;
    }
}
