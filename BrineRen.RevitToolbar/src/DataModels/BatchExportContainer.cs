using BrineRen.RevitToolbar.ViewModels;

namespace BrineRen.RevitToolbar.DataModels
{
    /// <summary>
    /// The project content offered for a batch export driven by the companion app; the command
    /// names the ids to export out of it.
    /// </summary>
    public class BatchExportContainer
    {
        public ExportViewModel Content { get; set; }
    }
}
