/*
 * Lists diagnostic outcomes; Unknown is first, so it is the enum's default value.
 */
namespace BrineRen.DiagnosticsClient.Enums
{
    public enum DiagnosticStatus { Unknown, Error, Warning, Pass, Updating }
}
