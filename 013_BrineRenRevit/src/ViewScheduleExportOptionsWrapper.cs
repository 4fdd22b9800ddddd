/*
 * Holds a Revit ViewScheduleExportOptions for toolkit code. It exposes no option values itself, so
 * any reading or changing of settings goes through WrappedValue.
 */
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class ViewScheduleExportOptionsWrapper : IViewScheduleExportOptions
    {
        protected Autodesk.Revit.DB.ViewScheduleExportOptions _viewScheduleExportOptions;

        public ViewScheduleExportOptionsWrapper(Autodesk.Revit.DB.ViewScheduleExportOptions viewScheduleExportOptions)
        {
            _viewScheduleExportOptions = viewScheduleExportOptions;
        }

        public Autodesk.Revit.DB.ViewScheduleExportOptions WrappedValue
        {
            get
            {
                return _viewScheduleExportOptions;
            }
        }
    }
}
