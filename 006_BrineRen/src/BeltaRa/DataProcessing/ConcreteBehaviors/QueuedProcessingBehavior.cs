/*
 * Feeds cached data to a caller-supplied processing delegate on a background task. ReportData
 * writes each item to the IDataCacher, and Start launches SetupProcessingQueue, which polls the
 * cache every 100 ms, loads a batch, and passes each item's Data to ProcessData. An item is
 * removed from the cache when processing succeeds, and DataProcessed is then raised. Failures are
 * logged through the exception handler. Stop and Dispose share one CancellationTokenSource with
 * the loop, and the loop only checks it between batches.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrineRen.BeltaRa.ExceptionHandling;
using BrineRen.BraririaCore.Abstract;
using BrineRen.BraririaCore.DataProcessing;
using BrineRen.BraririaCore.Util;
using Newtonsoft.Json;

namespace BrineRen.BeltaRa.DataProcessing.ConcreteBehaviors
{
    public class QueuedProcessingBehavior : IDataProcessingBehavior
    {
        /// <summary>
        /// This is the upper bound passed to LoadCachedData for each batch. MaxRetries caps the
        /// ProcessData attempts made on one item within a batch.
        /// </summary>
        private const int MaxCachedObjectsToLoad = 20;
        private const int MaxRetries = 3;
        private readonly IDataCacher _dataCacher;

        private readonly bool _deleteFailedRetries;
        private readonly IExceptionHandler _exceptionHandler;
        private readonly string _reportingTag;
        private readonly JsonSerializerSettings _serializerSettings;
        private readonly bool _skipPosting;
        private int _backlog;
        private bool _isStarted;
        private Task _processingTask;
        private CancellationTokenSource _processingTokenSource;

        public QueuedProcessingBehavior(IDataCacher cacher, JsonSerializerSettings serializerSettings,
            IExceptionHandler exceptionHandler, bool deleteFailedRetries = false,
            bool skipPosting = false, string reportingTag = "")
        {
            _deleteFailedRetries = deleteFailedRetries;
            _skipPosting = skipPosting;
            _dataCacher = cacher;
            _backlog = 0;
            _exceptionHandler = exceptionHandler;
            _reportingTag = reportingTag;
            _serializerSettings = serializerSettings;
        }

        public bool IsPaused { get; set; }

        Func<object, bool> IDataProcessingBehavior.ProcessData { get; set; }

        Action<object> IDataProcessingBehavior.DataProcessed { get; set; }

        int IDataProcessingBehavior.Backlog => _backlog;

        void IDataProcessingBehavior.Start()
        {
            // A second Start call returns early. Neither the flag nor the token source is ever
            // reset, so Start after Stop also does nothing.
            if (_processingTokenSource != null || _isStarted) return;
            _isStarted = true;
            _processingTokenSource = new CancellationTokenSource();
            _processingTask = Task.Factory.StartNew(SetupProcessingQueue, _processingTokenSource.Token);
        }

        void IDataProcessingBehavior.Stop()
        {
            if (_processingTokenSource == null || !_isStarted) return;
            if (_processingTokenSource.Token.CanBeCanceled) _processingTokenSource.Cancel();
        }

        void IDataProcessingBehavior.ReportData(BaseProcessableData data)
        {
            _dataCacher.CacheData(data, data.DataId, _serializerSettings);
            // Backlog is a snapshot of the cache count. It is refreshed here, once per batch, and
            // after each successful delete.
            _backlog = _dataCacher.CountDataInCache();
        }

        private void SetupProcessingQueue()
        {
            var localQueue = new ConcurrentQueue<dynamic>();
            // Cancellation is tested only here, so a batch that has already been loaded drains
            // completely before the loop exits.
            while (!_processingTokenSource.IsCancellationRequested)
            {
                if (_dataCacher.CountDataInCache() == 0 || IsPaused)
                {
                    Thread.Sleep(100);
                    continue;
                }
                _backlog = _dataCacher.CountDataInCache();
                var data = _dataCacher.LoadCachedData(MaxCachedObjectsToLoad);
                foreach (var cachedItem in data)
                    try
                    {
                        // The local queue is empty whenever a new batch loads, so this only drops
                        // duplicate Ids within a single loaded batch.
                        if (localQueue.All(m => m.Id != cachedItem.Id))
                            localQueue.Enqueue(cachedItem);
                    }
                    catch (Exception ex)
                    {
                        // An item whose members cannot be read lands here. It is logged with its
                        // raw Data and then deleted, so it is not reloaded on every pass. Failures
                        // during that delete are swallowed.
                        var namespaceList = new List<string> { "QueuedProcessingBehavior", _reportingTag }
                            .Where(s => !string.IsNullOrWhiteSpace(s))
                            .ToArray();
                        var data2 = new Dictionary<string, string>
                        {
                            {"SetupProcessingQueue", "Error deserialzing object from unset objects cache"},
                            {"JsonData", cachedItem?.Data ?? "null"}
                        };
                        _exceptionHandler.LogException(ex, namespaceList, data2);
                        try
                        {
                            cachedItem?.Delete();
                        }
                        // ReSharper disable once EmptyGeneralCatchClause
                        catch
                        {
                            // ignored
                        }
                    }
                data.Clear();

                while (!localQueue.IsEmpty)
                {
                    if (localQueue.IsEmpty)
                    {
                        Thread.Sleep(100);
                        break;
                    }
                    // While paused, the loop sleeps but keeps the remaining items queued and does
                    // not reload from the cache.
                    if (IsPaused)
                    {
                        Thread.Sleep(100);
                        continue;
                    }
                    var deQueued = false;
                    if (localQueue.TryDequeue(out dynamic dequedObject))
                    {
                        if (dequedObject == null)
                        {
                            Thread.Sleep(100);
                            continue;
                        }
                        try
                        {
                            // The item gets at most three attempts, with a 500 ms sleep after each
                            // false result. For example, false, false, true succeeds on the third
                            // attempt after 1 s of waiting. When _skipPosting is set, no attempt
                            // runs.
                            for (var i = 0; i < MaxRetries && !deQueued && !_skipPosting; i++)
                            {
                                if (((IDataProcessingBehavior)this).ProcessData(dequedObject.Data))
                                {
                                    _dataCacher.DeleteCachedData(dequedObject.Id);
                                    _backlog = _dataCacher.CountDataInCache();
                                    deQueued = true;
                                    // DataProcessed runs on its own task so a slow handler does
                                    // not stall the queue. It receives the whole cached item, not
                                    // just Data.
                                    Task.Factory.StartNew(() => { ((IDataProcessingBehavior)this).DataProcessed?.Invoke(dequedObject); });
                                }
                                else
                                    Thread.Sleep(500);
                            }
                            // With _skipPosting, the item is deleted unprocessed and nothing is
                            // logged. Otherwise, after three failures a DataProcessingException is
                            // logged. The item is deleted only when _deleteFailedRetries is set,
                            // and if not, it stays cached for a later batch.
                            if (!deQueued || _skipPosting)
                            {
                                if (_deleteFailedRetries || _skipPosting) _dataCacher.DeleteCachedData(dequedObject.Id);
                                if (!_skipPosting)
                                {
                                    var ex = new DataProcessingException(dequedObject);
                                    _exceptionHandler.LogException(ex, null, null);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            _exceptionHandler.LogException(ex, null, null);
                        }
                        Thread.Sleep(100);
                    }
                }
            }
        }

        public void Dispose()
        {
            if (_processingTokenSource != null && _processingTokenSource.Token.CanBeCanceled) _processingTokenSource.Cancel();
            // Cancel does not wait for the loop, so the task is disposed only if it has already
            // completed.
            if (_processingTask != null && _processingTask.IsCompleted) _processingTask.Dispose();
            _processingTokenSource?.Dispose();
        }
    }
}
