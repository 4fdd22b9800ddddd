using System;

namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's WorksetPreview; only the members callers use.
    /// </summary>
    public interface IWorksetPreview
    {
        IWorksetId Id { get; }
        string Name { get; }
        Guid UniqueId { get; }
    }
}
