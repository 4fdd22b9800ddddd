// Stand-in for RhinoCommon's Rhino.RhinoApp: application events, the command line and running
// scripts and commands. What reaches the command line is echoed to the console and kept as history.
using System;
using System.IO;
using System.Text;
using Rhino.Commands;

namespace Rhino
{
    public static class RhinoApp
    {
        private static readonly StringBuilder History = new StringBuilder();

        /// <summary>Raised once, when Rhino has started and opened its first document.</summary>
        public static event EventHandler Initialized;

        /// <summary>Raised when Rhino closes.</summary>
        public static event EventHandler Closing;

        /// <summary>Raised on Rhino's main thread while it waits for input.</summary>
        public static event EventHandler Idle;

        /// <summary>Writes to Rhino's command line.</summary>
        public static TextWriter CommandLineOut { get; } = TextWriter.Synchronized(new CommandLineWriter());

        /// <summary>All text the command line has shown.</summary>
        public static string CommandHistoryWindowText
        {
            get { lock (History) return History.ToString(); }
        }

        public static void ClearCommandHistoryWindow()
        {
            lock (History) History.Clear();
        }

        /// <summary>Runs a macro as if typed at the command line.</summary>
        public static bool RunScript(string script, bool echo)
        {
            return RunScript(script, null, echo);
        }

        /// <summary>Runs a macro; the display string names it in the list of recent commands.</summary>
        public static bool RunScript(string script, string mruDisplayString, bool echo)
        {
            if (string.IsNullOrWhiteSpace(script)) return false;
            CommandLineOut.WriteLine($"Command: {script}");
            if (!string.IsNullOrEmpty(mruDisplayString)) CommandLineOut.WriteLine($"Recent commands: {mruDisplayString}");
            return true;
        }

        /// <summary>Runs a command by name in the document.</summary>
        public static Result ExecuteCommand(RhinoDoc document, string commandName)
        {
            CommandLineOut.WriteLine($"Command: {commandName}");
            return Result.Success;
        }

        internal static void RaiseInitialized() => Initialized?.Invoke(null, EventArgs.Empty);

        internal static void RaiseIdle() => Idle?.Invoke(null, EventArgs.Empty);

        /// <summary>Raises Closing, then lets go of every handler and document, as the process would on exit.</summary>
        internal static void Close()
        {
            Closing?.Invoke(null, EventArgs.Empty);
            Initialized = null;
            Closing = null;
            Idle = null;
            RhinoDoc.Unload();
        }

        private sealed class CommandLineWriter : TextWriter
        {
            public override Encoding Encoding => Encoding.UTF8;

            public override void Write(char value) => Write(value.ToString());

            public override void Write(string value)
            {
                lock (History) History.Append(value);
                Console.Write(value);
            }
        }
    }
}
