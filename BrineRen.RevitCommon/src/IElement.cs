/*
 * Describes one document element: its ids, owning document, category, type, level, phases and
 * workset, plus parameter lookup by built-in value or by name, and entities read, written or
 * removed by schema.
 */
using System.Collections.Generic;

namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's Element; only the members callers use.
    /// </summary>
    public interface IElement
    {
        IElementId Id { get; }
        string Name { get; set; }
        IEntity GetEntity(ISchema schema);
        void SetEntity(IEntity entity);
        IDocument Document { get; }
        IParameter get_Parameter(BuiltInParameter builtInParameter);
        IParameter get_Parameter(string name);
        ICategory Category { get; }
        IElementId ChangeTypeId(IElementId elementId);
        IElementId CreatedPhaseId { get; }
        bool DeleteEntity(ISchema schema);
        IElementId DemolishedPhaseId { get; }
        IElementId GetTypeId();
        bool HasPhases();
        bool IsNull { get; }
        IElementId LevelId { get; }
        /// <summary>
        /// IElementType redeclares Parameters as a List, which hides this enumerable for element
        /// types.
        /// </summary>
        IEnumerable<IParameter> Parameters { get; }
        string UniqueId { get; }
        IWorksetId WorksetId { get; }
        bool IsExternalFileReference();
        IElementId OwnerViewId { get; }
    }
}
