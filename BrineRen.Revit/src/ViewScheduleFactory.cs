/*
 * Creates a named schedule view in the given document by forwarding to a new RevitFactory.
 */
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class ViewScheduleFactory : IViewScheduleFactory
    {
        public IViewSchedule Create(IDocument document, string scheduleName) => new RevitFactory().CreateViewSchedule(document, scheduleName);
    }
}
