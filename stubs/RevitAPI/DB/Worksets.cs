// Stand-in for the Revit API (host program, not rebuilt): worksets. A document is not workshared,
// so the collector lists no worksets.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Autodesk.Revit.DB
{
    public partial class WorksetId : IEquatable<WorksetId>
    {
        public WorksetId(int id) { IntegerValue = id; }
        public int IntegerValue { get; }
        public static WorksetId InvalidWorksetId => new WorksetId(-1);
        public bool Equals(WorksetId other) => !(other is null) && other.IntegerValue == IntegerValue;
        public override bool Equals(object obj) => Equals(obj as WorksetId);
        public override int GetHashCode() => IntegerValue;
        public static bool operator ==(WorksetId a, WorksetId b) => a is null ? b is null : a.Equals(b);
        public static bool operator !=(WorksetId a, WorksetId b) => !(a == b);
        public override string ToString() => IntegerValue.ToString();
    }

    public partial class WorksetPreview : IDisposable
    {
        internal WorksetPreview(WorksetId id, string name) { Id = id; Name = name; }
        public WorksetId Id { get; }
        public string Name { get; set; }
        public string Owner { get; } = "";
        public Guid UniqueId { get; } = Guid.NewGuid();
        public bool IsDefaultWorkset { get; }
        public void Dispose() { }
    }

    public partial class Workset : WorksetPreview
    {
        private static readonly ConditionalWeakTable<Document, List<Workset>> ByDocument = new ConditionalWeakTable<Document, List<Workset>>();

        internal Workset(WorksetId id, string name, WorksetKind kind) : base(id, name) { Kind = kind; }

        public WorksetKind Kind { get; }
        public bool IsOpen { get; } = true;
        public bool IsEditable { get; } = true;
        public bool IsVisibleByDefault { get; } = true;

        internal static List<Workset> Of(Document document) => ByDocument.GetOrCreateValue(document);
    }

    public partial class FilteredWorksetCollector : IEnumerable<Workset>, IDisposable
    {
        private readonly IEnumerable<Workset> _source;

        public FilteredWorksetCollector(Document document) : this(Workset.Of(document)) { }
        private FilteredWorksetCollector(IEnumerable<Workset> source) { _source = source; }

        public FilteredWorksetCollector OfKind(WorksetKind worksetKind) => new FilteredWorksetCollector(_source.Where(w => w.Kind == worksetKind).ToList());
        public Workset FirstWorkset() => _source.FirstOrDefault();
        public WorksetId FirstWorksetId() => FirstWorkset()?.Id ?? WorksetId.InvalidWorksetId;
        public IEnumerator<Workset> GetEnumerator() => _source.ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
        public void Dispose() { }
    }
}
