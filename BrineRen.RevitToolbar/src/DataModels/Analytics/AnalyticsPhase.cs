/*
 * Records a phase with the integer read from its "Sequence Number" parameter.
 */
using BrineRen.RevitCommon;

namespace BrineRen.RevitToolbar.DataModels.Analytics
{
    public class AnalyticsPhase : AnalyticsElement
    {
        public int Sequence { get; set; }

        public AnalyticsPhase(IPhase phase) : base(phase)
        {
            // Any exception while reading the parameter is swallowed, leaving Sequence at 0, so
            // this step cannot stop construction.
            try
            {
                var sequenceParameter = phase.get_Parameter("Sequence Number");

                if (sequenceParameter != null && !sequenceParameter.IsNull)
                {
                    Sequence = phase.get_Parameter("Sequence Number").AsInteger();
                }
            }
            catch
            {
                // ignored
            }
            
        }
    }
}
