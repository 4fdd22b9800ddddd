// Host runner for the RhinoCommon stand-in: Rhino's main thread. It loads the plug-in assembly,
// constructs its PlugIn class, opens the document, raises Initialized, then runs posted work
// (typed lines, continuations of the plug-in's awaits) and raises Idle every IdleMs until "exit".
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using Rhino;
using Rhino.PlugIns;

namespace RhinoHost
{
    public sealed class Host : SynchronizationContext
    {
        private const int IdleMs = 100;
        private readonly BlockingCollection<Action> _work = new BlockingCollection<Action>();
        private bool _closing;

        /// <summary>Set once the plug-in is constructed and Initialized has been raised.</summary>
        public ManualResetEventSlim Started { get; } = new ManualResetEventSlim();

        public override void Post(SendOrPostCallback d, object state) => _work.Add(() => d(state));

        /// <summary>Hands a line to the main thread as if typed: "open FILE", "exit", else a command macro.</summary>
        public void Type(string line) => Post(_ => Execute(line), null);

        public void Run(string pluginPath, string document)
        {
            SetSynchronizationContext(this);
            RhinoApp.ClearCommandHistoryWindow();
            var assembly = Assembly.LoadFrom(pluginPath);
            var id = assembly.GetCustomAttribute<GuidAttribute>()?.Value
                ?? throw new BadImageFormatException($"Unable to load {pluginPath}: a plug-in assembly needs a Guid");
            var plugIn = (PlugIn)Activator.CreateInstance(assembly.GetTypes().Single(t => t.IsSubclassOf(typeof(PlugIn)) && !t.IsAbstract));
            RhinoApp.CommandLineOut.WriteLine($"Plug-in {plugIn.GetType().Name} {{{id}}} loaded ({plugIn.LoadTime})");
            if (document != null) Open(document);
            RhinoApp.RaiseInitialized();
            Started.Set();

            var nextIdle = DateTime.Now;
            while (!_closing)
            {
                if (_work.TryTake(out var work, Math.Max(0, (int)(nextIdle - DateTime.Now).TotalMilliseconds))) Do(work);
                if (DateTime.Now < nextIdle) continue;
                Do(RhinoApp.RaiseIdle);
                nextIdle = DateTime.Now.AddMilliseconds(IdleMs);
            }

            Do(RhinoApp.Close);
            // Rhino keeps its message loop running while plug-ins close their connections.
            while (_work.TryTake(out var work, 300)) Do(work);
        }

        private void Execute(string line)
        {
            var text = line.Trim();
            if (text == "exit") _closing = true;
            else if (text.StartsWith("open ")) Open(text.Substring(5).Trim());
            else if (text.Length > 0) RhinoApp.RunScript(text, true);
        }

        private static void Open(string path)
        {
            if (RhinoDoc.Open(path, out _) != null) RhinoApp.CommandLineOut.WriteLine($"Opened {path}");
        }

        private static void Do(Action work)
        {
            try
            {
                work();
            }
            catch (Exception ex)
            {
                RhinoApp.CommandLineOut.WriteLine($"Unhandled exception: {ex.GetType().FullName}: {ex.Message}");
            }
        }
    }
}
