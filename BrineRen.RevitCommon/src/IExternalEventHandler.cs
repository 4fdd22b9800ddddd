namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Implemented by the add-in; the host calls it through an adapter in BrineRen.Revit.
    /// </summary>
    public interface IExternalEventHandler
    {
        void Execute(IUIApplication app);
        string GetName();
    }
}
