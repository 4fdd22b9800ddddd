/*
 * Holds Revit ViewScheduleExportOptions behind IViewScheduleExportOptions, exposing no settings,
 * only the wrapped object for code that unwraps it.
 */
using BrineRen.RevitCommon;
using RevitAPI = Autodesk.Revit.DB;

namespace BrineRen.Revit
{
    public class ViewScheduleExportOptionsWrapper : IViewScheduleExportOptions
    {
        protected RevitAPI.ViewScheduleExportOptions _viewScheduleExportOptions;

        public ViewScheduleExportOptionsWrapper(RevitAPI.ViewScheduleExportOptions viewScheduleExportOptions)
        {
            _viewScheduleExportOptions = viewScheduleExportOptions;
        }

        public RevitAPI.ViewScheduleExportOptions WrappedValue => _viewScheduleExportOptions;
    }
}
