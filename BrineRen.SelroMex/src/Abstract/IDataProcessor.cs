/*
 * Accepts data through ReportData and takes results through OnDataProcessed, exposing a Prism
 * event aggregator alongside.
 */
using Prism.Events;
using BrineRen.BraririaCore.DataProcessing;

namespace BrineRen.SelroMex.Abstract
{
    public interface IDataProcessor
    {
        IEventAggregator EventAggregator { get; }
        void ReportData(BaseProcessableData data);
        void OnDataProcessed(object processedData);
    }
}
