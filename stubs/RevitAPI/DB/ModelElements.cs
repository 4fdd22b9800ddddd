// Stand-in for the Revit API (host program, not rebuilt): revisions, arrays, links, image types, levels'
// references and document-wide settings elements; values live in the element's stored data.
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public partial class Revision : Element
    {
        public string Description { get => GetText("description"); set => SetText("description", value); }
        public bool Issued { get => Data.Value<bool?>("issued") ?? false; set => Data["issued"] = value; }
        public string IssuedBy { get => GetText("issuedBy"); set => SetText("issuedBy", value); }
        public string IssuedTo { get => GetText("issuedTo"); set => SetText("issuedTo", value); }
        public string RevisionDate { get => GetText("revisionDate"); set => SetText("revisionDate", value); }
        /// <summary>
        /// This is always the sequence number as text, whatever RevisionNumbering says, so the
        /// third Revision in the document gives "3", whereas Revit derives the number from the
        /// numbering scheme, for example letters under alphanumeric numbering.
        /// </summary>
        public string RevisionNumber => SequenceNumber.ToString();
        public int SequenceNumber => Document.AllElements().OfType<Revision>().ToList().IndexOf(this) + 1;
    }

    public partial class RevisionSettings : Element
    {
        private readonly AlphanumericRevisionSettings _alphanumeric = new AlphanumericRevisionSettings();
        private readonly NumericRevisionSettings _numeric = new NumericRevisionSettings();
        public double RevisionCloudSpacing { get => Data.Value<double?>("revisionCloudSpacing") ?? 0.03; set => Data["revisionCloudSpacing"] = value; }
        public RevisionNumbering RevisionNumbering { get => (RevisionNumbering)(Data.Value<int?>("revisionNumbering") ?? 0); set => Data["revisionNumbering"] = (int)value; }
        public bool IsAcceptableRevisionCloudSpacing(double spacing) => spacing > 0;
        public AlphanumericRevisionSettings GetAlphanumericRevisionSettings() => _alphanumeric;
        public NumericRevisionSettings GetNumericRevisionSettings() => _numeric;

        public static RevisionSettings GetRevisionSettings(Document document) =>
            document.AllElements().OfType<RevisionSettings>().FirstOrDefault() ?? document.AddElement(new RevisionSettings(), "Revision Settings", ElementId.InvalidElementId);
    }

    public partial class Document
    {
        private DocumentPreviewSettings _previewSettings;
        public DocumentPreviewSettings GetDocumentPreviewSettings() => _previewSettings ?? (_previewSettings = new DocumentPreviewSettings(this));
    }

    public partial class Level : DatumPlane
    {
        public Reference GetPlaneReference() => new Reference(this);
    }

    public partial class BaseArray : Element
    {
        public FamilyParameter Label { get; set; }
        public int NumMembers { get => Data.Value<int?>("numMembers") ?? 2; set => Data["numMembers"] = value; }
        public ICollection<ElementId> GetOriginalMemberIds() => IdList("originalMemberIds");
        public ICollection<ElementId> GetCopiedMemberIds() => IdList("copiedMemberIds");
        private ICollection<ElementId> IdList(string key) => (Data[key]?.Values<int>() ?? Enumerable.Empty<int>()).Select(i => new ElementId(i)).ToList();

        /// <summary>Copies the members count-1 times; the array remembers originals and copies.</summary>
        internal static T Make<T>(Document document, View view, ICollection<ElementId> ids, int count) where T : BaseArray, new()
        {
            if (!IsValidArraySize(count)) throw new Exceptions.ArgumentException("The array size is not valid.");
            var copies = new List<ElementId>();
            // Every copy gets a zero offset, so the copies sit on the originals. For example,
            // count 3 with 2 ids gives 4 copies. The translation, axis, angle, anchor and view
            // arguments of the Create overloads are ignored, unlike Revit, which spaces the
            // members along the array.
            for (var i = 1; i < count; i++) copies.AddRange(ElementTransformUtils.CopyElements(document, ids, XYZ.Zero));
            var array = document.AddElement(new T(), "Array", ElementId.InvalidElementId);
            array.Data["numMembers"] = count;
            array.Data["originalMemberIds"] = new Newtonsoft.Json.Linq.JArray(ids.Select(i => i.IntegerValue));
            array.Data["copiedMemberIds"] = new Newtonsoft.Json.Linq.JArray(copies.Select(i => i.IntegerValue));
            return array;
        }

        public static bool IsValidArraySize(int count) => count >= 2;
    }

    public partial class LinearArray : BaseArray
    {
        public static LinearArray Create(Document document, View view, ElementId id, int count, XYZ translationToAnchorMember, ArrayAnchorMember anchorMember) =>
            Make<LinearArray>(document, view, new List<ElementId> { id }, count);
        public static LinearArray Create(Document document, View view, ICollection<ElementId> ids, int count, XYZ translationToAnchorMember, ArrayAnchorMember anchorMember) =>
            Make<LinearArray>(document, view, ids, count);
        public static ICollection<ElementId> ArrayElementWithoutAssociation(Document document, View view, ElementId id, int count, XYZ translationToAnchorMember, ArrayAnchorMember anchorMember) =>
            Create(document, view, id, count, translationToAnchorMember, anchorMember).GetCopiedMemberIds();
        public static ICollection<ElementId> ArrayElementsWithoutAssociation(Document document, View view, ICollection<ElementId> ids, int count, XYZ translationToAnchorMember, ArrayAnchorMember anchorMember) =>
            Create(document, view, ids, count, translationToAnchorMember, anchorMember).GetCopiedMemberIds();
        public static bool IsElementArrayable(Document document, ElementId id) => document.GetElement(id) != null;
    }

    public partial class RadialArray : BaseArray
    {
        public static RadialArray Create(Document document, View view, ElementId id, int count, Line axis, double angle, ArrayAnchorMember anchorMember) =>
            Make<RadialArray>(document, view, new List<ElementId> { id }, count);
        public static RadialArray Create(Document document, View view, ICollection<ElementId> ids, int count, Line axis, double angle, ArrayAnchorMember anchorMember) =>
            Make<RadialArray>(document, view, ids, count);
        public static ICollection<ElementId> ArrayElementWithoutAssociation(Document document, View view, ElementId id, int count, Line axis, double angle, ArrayAnchorMember anchorMember) =>
            Create(document, view, id, count, axis, angle, anchorMember).GetCopiedMemberIds();
        public static ICollection<ElementId> ArrayElementsWithoutAssociation(Document document, View view, ICollection<ElementId> ids, int count, Line axis, double angle, ArrayAnchorMember anchorMember) =>
            Create(document, view, ids, count, axis, angle, anchorMember).GetCopiedMemberIds();
    }

    public partial class RevitLinkType : ElementType
    {
        public AttachmentType AttachmentType => (AttachmentType)(Data.Value<int?>("attachmentType") ?? 0);
        public PathType PathType { get => (PathType)(Data.Value<int?>("pathType") ?? 0); set => Data["pathType"] = (int)value; }
        public bool IsNestedLink => GetParentId() != ElementId.InvalidElementId;
        public ElementId GetParentId() => new ElementId(Data.Value<int?>("parentId") ?? -1);
        public ElementId GetRootId() => IsNestedLink ? (Document.GetElement(GetParentId()) as RevitLinkType)?.GetRootId() ?? Id : Id;
        public ICollection<ElementId> GetChildIds() => Document.AllElements().OfType<RevitLinkType>().Where(t => t.GetParentId() == Id).Select(t => t.Id).ToList();
        /// <summary>
        /// These are fixed values here, whereas Revit works them out from the link's state.
        /// </summary>
        public bool HasSaveablePositions() => false;
        public bool IsNotLoadedIntoMultipleOpenDocuments() => true;
        internal string LinkPath => GetText("path");
    }

    public partial class RevitLinkInstance : Instance
    {
        private Document _linked;

        public static RevitLinkInstance Create(Document document, ElementId revitLinkTypeId)
        {
            var type = (RevitLinkType)document.GetElement(revitLinkTypeId);
            var instance = document.AddElement(new RevitLinkInstance(), type.Name, type.CategoryId);
            instance.TypeId = revitLinkTypeId;
            return instance;
        }

        /// <summary>The linked model, read from the link type's path (null when it isn't there: unloaded).</summary>
        public Document GetLinkDocument()
        {
            var path = (Document.GetElement(TypeId) as RevitLinkType)?.LinkPath;
            if (_linked == null && !string.IsNullOrEmpty(path) && System.IO.File.Exists(path))
                _linked = DocumentFile.Read(null, System.IO.File.ReadAllText(path), System.IO.Path.GetFullPath(path));
            return _linked;
        }
    }

    public partial class ImageType : ElementType
    {
        public string Path => GetText("path");
        public bool IsLoadedFromFile() => Path.Length > 0 && System.IO.File.Exists(Path);
    }
}

namespace Autodesk.Revit.DB.Analysis
{
    public partial class EnergyDataSettings : Element
    {
    }
}
