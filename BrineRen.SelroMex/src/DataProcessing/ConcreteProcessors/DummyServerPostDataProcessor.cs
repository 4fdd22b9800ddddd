/*
 * Stands in for a server post under the fixed source "dummy". ReportData returns at once, and a
 * background task raises OnDataProcessed with the same data after about 50 ms. ProcessData always
 * succeeds without doing any work.
 */
using System.Threading;
using System.Threading.Tasks;
using Prism.Events;
using BrineRen.SelroMex.Abstract;
using BrineRen.BraririaCore.DataProcessing;
using BrineRen.SelroMex.Common.Models.Abstract;

namespace BrineRen.SelroMex.DataProcessing.ConcreteProcessors
{
    public class DummyServerPostDataProcessor : BaseDataProcessor
    {
        public DummyServerPostDataProcessor(IEventAggregator eventAggregator, IDataProcessingBehavior dataProcessingBehavior) : base(eventAggregator, dataProcessingBehavior, "dummy")
        { }

        public override void ReportData(BaseProcessableData data)
        {
            // The caller is not blocked, and the processed notification arrives later on a
            // thread-pool thread.
            _ = Task.Run(() =>
            {
                Thread.Sleep(50);
                OnDataProcessed(data);
            });
        }

        protected override Task<bool> ProcessData(object data) => Task.FromResult(true);
    }
}
