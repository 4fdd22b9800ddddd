/*
 * Reports exceptions to Raygun, or writes them to debug output when a debugger is attached.
 * LogException copies PersistentData, overlays the per-call data and the Windows domain and user
 * name, and drops exceptions whose exact type is in the filter list. GetIdentifier then builds the
 * user identity from the merged data, removing the identity keys it uses so they are not also sent
 * as custom data. The constructor writes the API endpoint into the process-wide Raygun settings
 * before it builds the client.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.DirectoryServices;
using System.Diagnostics;
using System.Linq;
using System.Security.Principal;
using System.Threading.Tasks;
using Mindscape.Raygun4Net;
using Mindscape.Raygun4Net.Messages;
using BrineRen.SelroMex.Abstract;
using BrineRen.SelroMex.Constants;
using BrineRen.SelroMex.Enums;

namespace BrineRen.BeltaRa.ExceptionHandling
{
    public class RaygunExceptionHandler : IExceptionHandler
    {
        /// <summary>
        /// Matching uses the exact runtime type, so types derived from these are not filtered.
        /// </summary>
        private readonly List<Type> _filteredExceptions =
            new List<Type>
                {
                    typeof(TaskCanceledException),
                    typeof(AggregateException)
                };

        public RaygunExceptionHandler(
            RaygunClientType raygunClientType,
            bool shouldSendErrors,
            Uri apiEndpoint)
        {
            ShouldSendErrors = shouldSendErrors;
            // This is a static setting, so it changes the endpoint for every Raygun client in the
            // process, not only this one.
            RaygunSettings.Settings.ApiEndpoint = apiEndpoint;
            RaygunClient = new RaygunClient(
                RaygunConstants.RaygunClients[raygunClientType]);

            PersistentData = new Dictionary<string, object>();
        }

        public bool ShouldSendErrors { get; }

        public RaygunClient RaygunClient { get; }

        public Dictionary<string, object> PersistentData { get; set; }

        /// <summary>
        /// Being async void, callers cannot await it, and a parallel send may still be running
        /// after the method returns.
        /// </summary>
        async void IExceptionHandler.LogException(Exception exception, IList<string> tags, IDictionary data)
        {
            // The copy keeps per-call values and the key removals done by GetIdentifier out of
            // PersistentData; for example, persistent {"App":"X"} with data {"App":"Y"} logs "App"
            // as "Y".
            var loggedData = PersistentData.ToDictionary(record => record.Key, record => record.Value);

            if (data != null)
            {
                // The explicit string loop variable casts each key, so a non-string key throws
                // InvalidCastException.
                foreach (string key in data.Keys)
                {
                    loggedData[key] = data[key];
                }
            }

            // These are written after the caller's data, so they overwrite any caller values with
            // the same keys.
            loggedData["WindowsDomain"] = Environment.UserDomainName;
            loggedData["WindowsUsername"] = Environment.UserName;

            if (_filteredExceptions.Contains(exception.GetType()))
            {
                return;
            }

            // This call runs before the debug dump, so Username, FullName and FirstName are
            // already removed from loggedData when it is printed or sent.
            var id = GetIdentifier(loggedData);

            if (Debugger.IsAttached)
            {
                Debug.WriteLine("--- DEBUGGING AN EXCEPTION ---");
                if (exception is AggregateException aggEx)
                {
                    Debug.WriteLine("[aggregate exception]");
                    foreach (var ex in aggEx.InnerExceptions)
                    {
                        Debug.WriteLine($"[->] {ex}");
                    }
                }
                else
                {
                    Debug.WriteLine(exception.ToString());
                }

                foreach (var record in loggedData.Keys)
                {
                    Debug.WriteLine($"[{record}]: \"{loggedData[record]}\"");
                }

                // A null tag list is treated as empty here; Send receives the original value,
                // which may be null.
                foreach (var tag in tags ?? new List<string>())
                {
                    Debug.WriteLine("Tag: " + tag);
                }

                Debug.WriteLine("------------------------------");
            }
            else if (ShouldSendErrors)
            {
                if (exception is AggregateException aggregateEx)
                {
                    // A single id is stamped on every inner exception so their separate reports
                    // can be matched up.
                    var instanceId = Guid.NewGuid();
                    var tasks = new List<Task>();
                    foreach (var inner in aggregateEx.InnerExceptions)
                    {
                        // The indexer replaces the key when the same inner exception is logged
                        // twice.
                        inner.Data["ExceptionInstanceId"] = instanceId;

                        // Raygun still can't send AggregateExceptions the way this needs to be sent.
                        // Raygun tries to save to context but that doesn't work well at all, since
                        // we're running things in parallel.
                        tasks.Add(Task.Run(() => RaygunClient.Send(inner, tags, loggedData, id)));
                    }

                    await Task.WhenAll(tasks);
                }
                else
                {
                    RaygunClient.Send(exception, tags, loggedData, id);
                }
            }
        }

        /// <summary>
        /// A missing key and a null value give the same result, because the non-generic IDictionary
        /// indexer of a Dictionary returns null for absent keys. Username fills both the identifier
        /// and Email.
        /// </summary>
        private RaygunIdentifierMessage GetIdentifier(IDictionary data)
        {
            if (data?["Username"] == null)
            {
                return new RaygunIdentifierMessage("")
                {
                    IsAnonymous = true,
                    UUID = GetDeviceId()
                };
            }

            var identifier = new RaygunIdentifierMessage(data["Username"].ToString())
            {
                IsAnonymous = false,
                Email = data["Username"].ToString(),
                UUID = GetDeviceId()
            };

            data.Remove("Username");

            if (data["FullName"] != null)
            {
                identifier.FullName = data["FullName"].ToString();
                data.Remove("FullName");
            }

            if (data["FirstName"] != null)
            {
                identifier.FirstName = data["FirstName"].ToString();
                data.Remove("FirstName");
            }

            return identifier;
        }

        private string GetDeviceId()
        {
            try
            {
                var directoryEntry = new DirectoryEntry(
                    "WinNT://" +
                    Environment.MachineName + ",Computer");

                var myEntry =
                    directoryEntry.Children.Cast<DirectoryEntry>().First();

                // The SID of the first local account is read, and only its machine (account
                // domain) part is kept, so every account on one machine gives the same id.
                var sid = new SecurityIdentifier((byte[])myEntry.InvokeGet("objectSID"), 0);

                return sid.AccountDomainSid.ToString();
            }
            catch (Exception)
            {
                // No WinNT directory (e.g. not Windows): the report is sent without a device id.
                return null;
            }
        }
    }
}
