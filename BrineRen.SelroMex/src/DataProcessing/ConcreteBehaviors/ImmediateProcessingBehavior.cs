/*
 * Passes each reported item straight to the ProcessData callback, with no queue, so Backlog is
 * always 0 and Start and Stop do nothing. ProcessData must be assigned before ReportData is
 * called. DataProcessed runs only after ProcessData returns true.
 */
using Newtonsoft.Json;
using System;
using System.Threading.Tasks;
using BrineRen.SelroMex.Abstract;
using BrineRen.BraririaCore.DataProcessing;

namespace BrineRen.SelroMex.DataProcessing.ConcreteBehaviors
{
    public class ImmediateProcessingBehavior : IDataProcessingBehavior
    {
        private readonly JsonSerializerSettings _serializerSettings;

        /// <summary>
        /// Exposes this object as the interface so the explicitly implemented members can be
        /// reached from inside the class.
        /// </summary>
        private IDataProcessingBehavior _dataProcessingBehavior => this;

        public ImmediateProcessingBehavior(JsonSerializerSettings serializerSettings = null)
        {
            _serializerSettings = serializerSettings;
        }

        Func<dynamic, Task<bool>> IDataProcessingBehavior.ProcessData { get; set; }

        Action<object> IDataProcessingBehavior.DataProcessed { get; set; }

        int IDataProcessingBehavior.Backlog => 0;

        async void IDataProcessingBehavior.ReportData(BaseProcessableData data)
        {
            object toSend = data;
            // With settings, the callback gets a JSON string built from the data; without
            // settings, it gets the data object itself.
            if (_serializerSettings != null)
            {
                toSend = JsonConvert.SerializeObject(data, _serializerSettings);
            }

            // DataProcessed receives the same value that was passed to ProcessData, whether that
            // is the JSON string or the data object.
            if (await _dataProcessingBehavior.ProcessData(toSend))
            {
                _dataProcessingBehavior.DataProcessed?.Invoke(toSend);
            }
        }

        void IDataProcessingBehavior.Start()
        {
        }

        void IDataProcessingBehavior.Stop()
        {
        }
    }
}
