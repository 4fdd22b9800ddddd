using BrineRen.DiagnosticsClient.Enums;

namespace BrineRen.DiagnosticsClient.ViewModel
{
    /// <summary>
    /// The outcome of one connectivity check, written by TestHandler.
    /// </summary>
    public class DiagnosticResultViewModel
    {
        public DiagnosticStatus Status { get; set; }

        /// <summary>
        /// Advice for the user; empty when the check passed.
        /// </summary>
        public string Result { get; set; }

        public string ExceptionMessage { get; set; }
    }
}
