/*
 * Describes a processing component that is fed through ReportData and controlled with Start and
 * Stop. ProcessData and DataProcessed are settable delegates, so the owner supplies the work and
 * the completion callback.
 */
using System;
using System.Threading.Tasks;
using BrineRen.BraririaCore.DataProcessing;

namespace BrineRen.SelroMex.Abstract
{
    public interface IDataProcessingBehavior
    {
        Func<object, Task<bool>> ProcessData { get; set; }
        Action<object> DataProcessed { get; set; }
        int Backlog { get; }

        void ReportData(BaseProcessableData data);

        /// <summary>Start processing data.</summary>
        void Start();

        /// <summary>Stop any further processing.</summary>
        void Stop();
    }
}
