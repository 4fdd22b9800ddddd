using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using BrineRen.Revit;
using BrineRen.RevitToolbar.Commands;

namespace BrineRen.RevitToolbar.Export.Revit20
{
    /// <summary>
    /// Starts the companion app, or brings it to the front.
    /// </summary>
    [Transaction(TransactionMode.Manual)]
    public class LaunchUnifiCommand : IExternalCommand, IExternalCommandAvailability
    {
        private static readonly LaunchUnifiCommandBase Command = new LaunchUnifiCommandBase();

        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements) =>
            Command.Execute() ? Result.Succeeded : Result.Failed;

        public bool IsCommandAvailable(UIApplication applicationData, CategorySet selectedCategories) =>
            Command.IsCommandAvailable();
    }

    /// <summary>
    /// Exports the content picked in the export dialog to the companion app.
    /// </summary>
    [Transaction(TransactionMode.Manual)]
    public class BatchExportCommand : IExternalCommand, IExternalCommandAvailability
    {
        // One instance, so the dialog handler it subscribes is subscribed once.
        private static readonly BatchExportCommandBase Command = new BatchExportCommandBase();

        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements) =>
            Command.Execute(new UIApplicationWrapper(commandData.Application)) ? Result.Succeeded : Result.Failed;

        public bool IsCommandAvailable(UIApplication applicationData, CategorySet selectedCategories) =>
            Command.IsCommandAvailable(new UIApplicationWrapper(applicationData));
    }

    /// <summary>
    /// Uploads the open family file to the companion app.
    /// </summary>
    [Transaction(TransactionMode.Manual)]
    public class RfaUploadCommand : IExternalCommand, IExternalCommandAvailability
    {
        private static readonly RfaUploadCommandBase Command = new RfaUploadCommandBase();

        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements) =>
            Command.Execute(new UIApplicationWrapper(commandData.Application)) ? Result.Succeeded : Result.Failed;

        public bool IsCommandAvailable(UIApplication applicationData, CategorySet selectedCategories) =>
            Command.IsCommandAvailable(new UIApplicationWrapper(applicationData));
    }

    /// <summary>
    /// Turns starting the companion app along with Revit on or off.
    /// </summary>
    [Transaction(TransactionMode.Manual)]
    public class ToggleAutostartCommand : IExternalCommand, IExternalCommandAvailability
    {
        private static readonly ToggleAutostartCommandBase Command = new ToggleAutostartCommandBase();

        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements) =>
            Command.Execute() ? Result.Succeeded : Result.Failed;

        public bool IsCommandAvailable(UIApplication applicationData, CategorySet selectedCategories) =>
            Command.IsCommandAvailable();
    }

    /// <summary>
    /// Asks the companion app for the company's shared parameter file.
    /// </summary>
    [Transaction(TransactionMode.Manual)]
    public class UpdateSharedParameterCommand : IExternalCommand, IExternalCommandAvailability
    {
        private static readonly UpdateSharedParameterBase Command = new UpdateSharedParameterBase();

        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements) =>
            Command.Execute(new UIApplicationWrapper(commandData.Application)) ? Result.Succeeded : Result.Failed;

        public bool IsCommandAvailable(UIApplication applicationData, CategorySet selectedCategories) =>
            Command.IsCommandAvailable();
    }
}
