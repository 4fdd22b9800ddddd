/*
 * Presents a Revit Revision element through IRevision. Each property read and write goes to the
 * stored element, with no caching or validation here. The element is kept in the base wrapper's
 * field and is cast back on every access.
 */
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Enums;

namespace BrineRen.Revit
{
    public class RevisionWrapper : ElementWrapper, IRevision
    {
        protected Autodesk.Revit.DB.Revision _revision { get => _element as Autodesk.Revit.DB.Revision; set => _element = value; }

        public RevisionWrapper(Autodesk.Revit.DB.Revision revision) : base(revision)
        {
        }

        public Autodesk.Revit.DB.Revision WrappedValue => _revision;

        public string Description
        {
            get => _revision.Description;
            set => _revision.Description = value;
        }

        public bool Issued
        {
            get => _revision.Issued;
            set => _revision.Issued = value;
        }

        public string IssuedBy
        {
            get => _revision.IssuedBy;
            set => _revision.IssuedBy = value;
        }

        public string IssuedTo
        {
            get => _revision.IssuedTo;
            set => _revision.IssuedTo = value;
        }

        public string RevisionDate
        {
            get => _revision.RevisionDate;
            set => _revision.RevisionDate = value;
        }

        /// <summary>
        /// RevisionNumber and SequenceNumber are only read from Revit here, and no setter is
        /// offered for either.
        /// </summary>
        public string RevisionNumber => _revision.RevisionNumber;

        public int SequenceNumber => _revision.SequenceNumber;
    }
}
