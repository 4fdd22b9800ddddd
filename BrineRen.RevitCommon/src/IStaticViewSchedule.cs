namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's StaticViewSchedule; only the members callers use.
    /// </summary>
    public interface IStaticViewSchedule
    {
        IViewSchedule CreateSchedule(IDocument document, IElementId categoryId);
        IViewSchedule CreateSchedule(IDocument document, IElementId categoryId, IElementId areaSchemeId);
    }
}
