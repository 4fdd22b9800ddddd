/*
 * Wraps a Revit link type, exposing its path and attachment settings and its place in a tree of
 * nested links through child, parent and root ids. Ids are converted to ElementIdWrapper on each
 * call. The enums cross by numeric cast in both directions, so their values must match.
 */
using System.Collections.Generic;
using System.Linq;
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Enums;

namespace BrineRen.Revit
{
    public class RevitLinkTypeWrapper : ElementTypeWrapper, IRevitLinkType
    {
        /// <summary>
        /// This property is private, unlike WrappedValue in the sibling wrappers, and it recasts
        /// the base type field on each use.
        /// </summary>
        private Autodesk.Revit.DB.RevitLinkType WrappedValue { get => _elementType as Autodesk.Revit.DB.RevitLinkType; set => _elementType = value; }

        public RevitLinkTypeWrapper(Autodesk.Revit.DB.RevitLinkType revitLinkType) : base(revitLinkType)
        {
        }

        public PathType PathType { get => (PathType)WrappedValue.PathType; set => WrappedValue.PathType = (Autodesk.Revit.DB.PathType)value; }

        public AttachmentType AttachmentType => (AttachmentType)WrappedValue.AttachmentType;

        /// <summary>
        /// The ids are copied into a new list, so callers get a snapshot they can change without
        /// altering what Revit returned.
        /// </summary>
        public ICollection<IElementId> GetChildIds() => WrappedValue.GetChildIds().Select(e => new ElementIdWrapper(e)).ToList<IElementId>();

        public IElementId GetParentId()
        {
            var parentId = WrappedValue.GetParentId();
            // A null id from Revit stays null instead of being wrapped.
            return parentId == null ? null : new ElementIdWrapper(parentId);
        }

        public IElementId GetRootId()
        {
            var rootLinkId = WrappedValue.GetRootId();
            return rootLinkId == null ? null : new ElementIdWrapper(rootLinkId);
        }

        public bool HasSaveablePositions() => WrappedValue.HasSaveablePositions();

        public bool IsNotLoadedIntoMultipleOpenDocuments() => WrappedValue.IsNotLoadedIntoMultipleOpenDocuments();

        public bool IsNestedLink => WrappedValue.IsNestedLink;
    }
}
