using System.Diagnostics;

namespace BrineRen.RevitToolbar
{
    /// <summary>
    /// Writes a line of progress, prefixed with the reporting class's name, to the trace output.
    /// </summary>
    public static class Logger
    {
        public static void Log(object source, string message)
        {
            Trace.WriteLine($"{source?.GetType().Name}: {message}");
        }
    }
}
