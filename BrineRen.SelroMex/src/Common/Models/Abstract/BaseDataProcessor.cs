using System.Threading.Tasks;
using Prism.Events;
using BrineRen.SelroMex.Abstract;
using BrineRen.BraririaCore.DataProcessing;

namespace BrineRen.SelroMex.Common.Models.Abstract
{
    /// <summary>
    /// Joins a processor to its behavior: the behavior decides when data is processed and calls
    /// back into ProcessData and OnDataProcessed.
    /// </summary>
    public abstract class BaseDataProcessor : IDataProcessor
    {
        protected BaseDataProcessor(IEventAggregator eventAggregator, IDataProcessingBehavior dataProcessingBehavior, string source)
        {
            EventAggregator = eventAggregator;
            DataProcessingBehavior = dataProcessingBehavior;
            Source = source;
            DataProcessingBehavior.ProcessData = ProcessData;
            DataProcessingBehavior.DataProcessed = OnDataProcessed;
        }

        public IEventAggregator EventAggregator { get; }

        public IDataProcessingBehavior DataProcessingBehavior { get; }

        /// <summary>
        /// Names where the data goes (for web processors, the last part of the address).
        /// </summary>
        public string Source { get; }

        public virtual void ReportData(BaseProcessableData data)
        {
            DataProcessingBehavior.ReportData(data);
        }

        /// <summary>
        /// Called by the behavior after an item was processed; nothing more to do by default.
        /// </summary>
        public virtual void OnDataProcessed(object processedData)
        {
        }

        protected abstract Task<bool> ProcessData(object data);
    }
}
