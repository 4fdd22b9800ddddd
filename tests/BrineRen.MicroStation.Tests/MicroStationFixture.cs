using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using System.Threading;
using BrineRen.MicroStationSelectSeries;
using BrineRen.Unifi;
using MicroStationHost;
using Xunit;

namespace BrineRen.MicroStation.Tests
{
    /// <summary>
    /// MicroStation as the host runner starts it: MS_DGNLIBLIST set, the add-in loaded and run,
    /// a design file open, and the companion replacement serving ipc://Unifi0 in this process.
    /// </summary>
    public sealed class MicroStationFixture : IDisposable
    {
        private IpcServerChannel _channel;

        public MicroStationFixture()
        {
            // CreateDirectory also creates Dir itself, which the files written next need.
            Directory.CreateDirectory(File("dgnlib"));
            // Design and cell files are JSON model lists; plan.dgn holds a Default model with a
            // Desk cell and a line.
            System.IO.File.WriteAllText(File("plan.dgn"), Dgn(Model("Default", "Desk", Cell("Desk"), Line())));
            System.IO.File.WriteAllText(File("room.dgn"), Dgn(Model("Default", "")));
            System.IO.File.WriteAllText(File("chair.cel"), Dgn(Model("Chair", "A chair", Line())));
            System.IO.File.WriteAllText(File("lib2.cel"), Dgn(Model("Sofa", "", Line()), Model("Lamp", "", Line())));
            System.IO.File.WriteAllText(File("lib3.cel"), Dgn(Model("Bed", "", Line()), Model("Rug", "", Line())));
            System.IO.File.WriteAllText(File("plan.dwg"), Dgn(Model("Default", "")));
            // The companion is serving before the add-in is loaded, so the add-in can reach it as
            // soon as it starts.
            Publish();
            // This is set before Host.Load so the add-in sees the DGN library list when it loads.
            Bentley.MicroStation.InteropServices.Utilities.ComApp.ActiveWorkspace.AddConfigurationVariable("MS_DGNLIBLIST", File("dgnlib/*.dgnlib"));
            Host = Host.Load(typeof(UnifiAddIn).Assembly.Location);
            Host.Open(File("plan.dgn"));
        }

        public string Dir { get; } = Path.Combine(Path.GetTempPath(), "ms-tests-" + Guid.NewGuid().ToString("N"));
        public StringWriter Log { get; } = new StringWriter();
        public UnifiServer Companion { get; private set; }
        public Host Host { get; }

        public string File(string name) => Path.Combine(Dir, name);

        public string LogText
        {
            // Log is read under its own lock so a read never overlaps a write that takes the same
            // lock.
            get { lock (Log) return Log.ToString(); }
        }

        public void Publish()
        {
            Companion = new UnifiServer(Log, File("Uploads"));
            // The channel is kept so Unpublish can unregister it.
            _channel = Companion.Publish(UnifiServer.PortName);
        }

        public void Unpublish()
        {
            // Unregistering frees the port name, so a later Publish can register it again.
            ChannelServices.UnregisterChannel(_channel);
            RemotingServices.Disconnect(Companion);
        }

        /// <summary>Queues a command for the add-in's latest session, as the companion app's window does.</summary>
        public void Queue(string command)
        {
            // Until a session exists the reply is the single line "no sessions", which would be
            // counted as session 1.
            WaitFor(() => Companion.Execute("sessions") != "no sessions");
            // Sessions are counted one per line, and the count is taken as the latest session's
            // number: two lines give "queue 2 …".
            var sessions = Companion.Execute("sessions").Split('\n').Length;
            Assert.StartsWith("queued", Companion.Execute($"queue {sessions} {command}"));
        }

        public bool Shown(string message)
        {
            // The message list is scanned under its lock so the scan doesn't race additions.
            lock (Host.App.MessageCenter) return Host.App.MessageCenter.Any(m => m.Contains(message));
        }

        public static void WaitFor(Func<bool> condition, int seconds = 20)
        {
            var watch = Stopwatch.StartNew();
            while (!condition() && watch.Elapsed.TotalSeconds < seconds) Thread.Sleep(100);
            // The condition is checked once more after the timeout, so a success at the last
            // moment still passes.
            Assert.True(condition(), "condition not met in time");
        }

        private static string Dgn(params string[] models) => "{\"Models\":[" + string.Join(",", models) + "]}";
        private static string Model(string name, string description, params string[] elements) =>
            $"{{\"Name\":\"{name}\",\"Description\":\"{description}\",\"Is3D\":true,\"Elements\":[{string.Join(",", elements)}]}}";
        private static string Cell(string name) => $"{{\"Kind\":\"Cell\",\"Name\":\"{name}\",\"Children\":[{Line()}]}}";
        private static string Line() => "{\"Kind\":\"Line\"}";

        public void Dispose()
        {
            Unpublish();
            // The channel is unpublished first; the folder is then removed with everything in it.
            Directory.Delete(Dir, true);
        }
    }
}
