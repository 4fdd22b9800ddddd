/*
 * Writes a debug line to the console for each non-null item that the base processor passes to
 * ProcessData. ReportData does not log; it hands incoming data on to the injected behavior object,
 * which decides what happens next.
 */
using System;
using System.Threading.Tasks;
using Prism.Events;
using BrineRen.SelroMex.Abstract;
using BrineRen.BraririaCore.DataProcessing;
using BrineRen.SelroMex.Common.Models.Abstract;

namespace BrineRen.SelroMex.DataProcessing.ConcreteProcessors
{
    public class ConsoleLoggerDataProcessor : BaseDataProcessor
    {
        public ConsoleLoggerDataProcessor(IEventAggregator eventAggregator, IDataProcessingBehavior dataProcessingBehavior, string source) : base(eventAggregator, dataProcessingBehavior, source)
        { }

        public override void ReportData(BaseProcessableData data)
        {
            DataProcessingBehavior.ReportData(data);
        }

        /// <summary>
        /// Null input writes nothing but still returns true, so this processor never reports a
        /// failed item.
        /// </summary>
        protected override async Task<bool> ProcessData(object data)
        {
            if (!(data is null))
            {
                // The line holds the runtime type name, the Source given to the constructor, and
                // the data's ToString text, between DEBUG markers.
                Console.WriteLine(string.Format("---DEBUG--- [{0}] event! [{1}] {2} ---DEBUG---", data.GetType().Name, Source, data));
                return true;
            }
            return true;
        }
    }
}
