/*
 * Stores each reported item through the cacher and sends cached items on to ProcessData from one
 * background loop that Start launches. The loop polls the cache every 500 ms, loads up to 20
 * items, queues them and works through the queue one item at a time. An item is removed from the
 * cache when ProcessData accepts it or when it is marked to be discarded. Stop and Dispose cancel
 * the shared token, which the loop checks only between batches. Backlog is refreshed from the
 * cache count after each report, each batch load and each accepted item.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BrineRen.SelroMex.Abstract;
using BrineRen.BraririaCore.DataProcessing;
using BrineRen.SelroMex.Util;

namespace BrineRen.SelroMex.DataProcessing.ConcreteBehaviors
{
    /// <summary>
    /// Processing behavior that caches reported data and processes it in a queue
    /// </summary>
    public class QueuedProcessingBehavior : IDataProcessingBehavior
    {
        IDataCacher _dataCacher;

        /// <summary>
        /// Last cache count read, exposed through Backlog; it can lag behind the cache between
        /// refreshes.
        /// </summary>
        int _backlog;

        /// <summary>
        /// Upper bound on how many cached items a single pass of the loop loads.
        /// </summary>
        const int MaxCachedObjectsToLoad = 20;

        /// <summary>
        /// Number of ProcessData calls made for one item before it counts as failed.
        /// </summary>
        const int MaxRetries = 3;

        CancellationTokenSource _processingTokenSource;

        Task _processingTask;

        /// <summary>
        /// Set to delete failed retries. Used to prevent caching unnecessary data if logging isn't in use
        /// </summary>
        readonly bool _deleteFailedRetries;

        /// <summary>
        /// Set to skip posting
        /// </summary>
        readonly bool _skipPosting;

        readonly JsonSerializerSettings _serializerSettings;

        readonly IExceptionHandler _exceptionHandler;
        /// <summary>
        /// Added to the tags of logged load errors only when it is not blank.
        /// </summary>
        readonly string _reportingTag;

        /// <summary>
        /// Sets the queued processing behavior
        /// </summary>
        /// <param name="cacher">Caching behavior to save cached data</param>
        public QueuedProcessingBehavior(
            IDataCacher cacher,
            JsonSerializerSettings serializerSettings,
            IExceptionHandler exceptionHandler,
            bool deleteFailedRetries = false,
            bool skipPosting = false,
            string reportingTag = "")
        {
            _deleteFailedRetries = deleteFailedRetries;
            _skipPosting = skipPosting;
            _dataCacher = cacher;
            _backlog = 0;
            _exceptionHandler = exceptionHandler;
            _reportingTag = reportingTag;
            _serializerSettings = serializerSettings;
        }

        bool _isStarted;

        void IDataProcessingBehavior.Start()
        {
            // Start works once; a second call returns here and does not launch a second loop.
            if (_processingTokenSource != null || _isStarted)
            {
                return;
            }

            _isStarted = true;

            _processingTokenSource = new CancellationTokenSource();
            _processingTask = Task.Run(SetupProcessingQueue, _processingTokenSource.Token);
        }

        void IDataProcessingBehavior.Stop()
        {
            if (_processingTokenSource == null || _isStarted == false)
            {
                return;
            }

            if (_processingTokenSource.Token.CanBeCanceled)
            {
                _processingTokenSource.Cancel();
            }
        }


        /// <summary>
        /// Runs on the task that Start creates and ends only when the token is cancelled.
        /// </summary>
        async void SetupProcessingQueue()
        {
            var queuedObjects = new ConcurrentQueue<dynamic>();

            while (_processingTokenSource.IsCancellationRequested == false)
            {
                // An empty cache or a pause keeps the loop idling in 500 ms waits without loading
                // anything.
                if (_dataCacher.CountDataInCache() == 0 || IsPaused)
                {
                    await Task.Delay(500);
                    continue;
                }

                _backlog = _dataCacher.CountDataInCache();
                var cachedItems = _dataCacher.LoadCachedData(MaxCachedObjectsToLoad);

                foreach (var cachedItem in cachedItems)
                {
                    try
                    {
                        // An item whose Id is already queued is skipped, so duplicates inside one
                        // loaded batch are sent only once.
                        if (queuedObjects.All(m => m.Id != cachedItem.Id))
                        {
                            queuedObjects.Enqueue(cachedItem);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Reading an item can fail, for example when its dynamic Id is missing;
                        // the error is logged with the item's Data under these tags.
                        var tags = new[]
                        {
                            "QueuedProcessingBehavior",
                            _reportingTag
                        }.Where(s => !string.IsNullOrWhiteSpace(s)).ToArray();

                        var payload = new System.Collections.Generic.Dictionary<string, string>
                        {
                            { "SetupProcessingQueue", "Error deserialzing object from unset objects cache" },
                            { "JsonData", cachedItem?.Data ?? "null" }
                        };

                        _exceptionHandler.LogException(ex, tags, payload);

                        try
                        {
                            // Removal is attempted so the item stops being loaded, and any error
                            // from Delete itself is ignored.
                            cachedItem?.Delete();
                        }
                        catch { }
                    }
                }

                cachedItems.Clear();

                // The queue is drained fully before the cancellation check runs again, so Stop
                // takes effect only after the current batch.
                while (queuedObjects.IsEmpty == false)
                {
                    if (queuedObjects.IsEmpty)
                    {
                        await Task.Delay(500);
                        break;
                    }

                    // While paused, the current item stays in the queue and the loop waits in 500
                    // ms steps.
                    if(IsPaused)
                    {
                        await Task.Delay(500);
                        continue;
                    }

                    var posted = false;

                    if (queuedObjects.TryDequeue(out var data))
                    {
                        if (data == null)
                        {
                            await Task.Delay(500);
                            continue;
                        }

                        try
                        {
                            // For example, if ProcessData returns false, false and then true, the
                            // loop waits 500 ms twice, then deletes the item and stops retrying.
                            // With skipPosting set, the loop body never runs.
                            for (var attempts = 0; attempts < MaxRetries && posted == false && _skipPosting == false; attempts++)
                            {
                                // If ProcessData throws, or is unset, the outer catch logs the
                                // error, no more attempts are made and the item stays cached.
                                if (await ((IDataProcessingBehavior)this).ProcessData(data.Data))
                                {
                                    _dataCacher.DeleteCachedData(data.Id);
                                    _backlog = _dataCacher.CountDataInCache();
                                    posted = true;
                                    // The handler runs on a separate task so that a slow
                                    // subscriber does not hold up the next item.
                                    System.Threading.Tasks.Task.Run(() =>
                                    {
                                        ((IDataProcessingBehavior)this).DataProcessed?.Invoke(data);
                                    });
                                }
                                else
                                {
                                    await Task.Delay(500);
                                }
                            }

                            // Covers three false results as well as skipped posting.
                            if (posted == false || _skipPosting)
                            {
                                // Without either flag, a failed item is left in the cache, where a
                                // later load can pick it up again.
                                if (_deleteFailedRetries || _skipPosting)
                                {
                                    _dataCacher.DeleteCachedData(data.Id);
                                }

                                // Skipped items are dropped silently; only real failures are
                                // logged.
                                if (_skipPosting == false)
                                {
                                    var dataProcessingException = new DataProcessingException(data);

                                    _exceptionHandler.LogException(dataProcessingException);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            _exceptionHandler.LogException(ex);
                        }

                        // A 500 ms gap follows each dequeued item and limits how fast items are
                        // sent.
                        await Task.Delay(500);
                    }
                }
            }
        }

        Func<object, Task<bool>> IDataProcessingBehavior.ProcessData { get; set; }

        Action<object> IDataProcessingBehavior.DataProcessed { get; set; }

        public bool IsPaused { get; set; }

        int IDataProcessingBehavior.Backlog => _backlog;

        void IDataProcessingBehavior.ReportData(BaseProcessableData data)
        {
            // The item is stored under its DataId with the shared serializer settings; sending
            // happens later in the loop, not here.
            _dataCacher.CacheData(data, data.DataId, _serializerSettings);

            _backlog = _dataCacher.CountDataInCache();
        }

        public void Dispose()
        {
            // Only a finished task can be disposed; a running one ends on the cancelled token.
            if (_processingTask?.IsCompleted == true) _processingTask.Dispose();

            // Cancelling lets the loop exit at its next check, before the token source is
            // disposed.
            if (_processingTokenSource?.Token.CanBeCanceled == true)
            {
                _processingTokenSource.Cancel();
            }

            _processingTokenSource?.Dispose();
        }
    }
}
