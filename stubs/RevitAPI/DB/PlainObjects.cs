// Stand-in for the Revit API (host program, not rebuilt): plain (non-element) objects the model
// hands out: revision numbering settings, preview settings, room/space boundary segments and
// options, schedule export options, view sets and curve arrays.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public partial class AlphanumericRevisionSettings : IDisposable
    {
        private List<string> _sequence = new List<string> { "A", "B", "C" };
        public string Prefix { get; set; } = "";
        public string Suffix { get; set; } = "";
        public IList<string> GetSequence() => _sequence.ToList();
        public void SetSequence(IList<string> sequence) => _sequence = sequence.ToList();
        public void Dispose() { }
    }

    public partial class NumericRevisionSettings : IDisposable
    {
        public string Prefix { get; set; } = "";
        public string Suffix { get; set; } = "";
        public int StartNumber { get; set; } = 1;
        public void Dispose() { }
    }

    public partial class DocumentPreviewSettings : IDisposable
    {
        private readonly Document _document;
        internal DocumentPreviewSettings(Document document) { _document = document; }
        public ElementId PreviewViewId { get; set; } = ElementId.InvalidElementId;
        public bool IsViewUpdateForced { get; }
        public bool IsViewIdValidForPreview(ElementId viewId) => viewId == ElementId.InvalidElementId || _document.GetElement(viewId) is View;
        /// <summary>
        /// Always true here, even after Dispose, whereas in Revit IsValidObject turns false once
        /// the object has been disposed.
        /// </summary>
        public bool IsValidObject => true;
        public void Dispose() { }
    }

    public enum SpatialElementBoundaryLocation { Finish = 0 }

    public partial class SpatialElementBoundaryOptions : IDisposable
    {
        public SpatialElementBoundaryLocation SpatialElementBoundaryLocation { get; set; } = SpatialElementBoundaryLocation.Finish;
        public bool StoreFreeBoundaryFaces { get; set; }
        public bool IsValidObject => true;
        public void Dispose() { }
    }

    public partial class BoundarySegment : IDisposable
    {
        private readonly Curve _curve;
        public ElementId ElementId { get; }
        public ElementId LinkElementId { get; } = ElementId.InvalidElementId;
        public Curve GetCurve() => _curve;
        public bool IsValidObject => true;
        public void Dispose() { }
    }

    public partial class ViewScheduleExportOptions : IDisposable
    {
        public ViewScheduleExportOptions() { }
        /// <summary>
        /// Both values are fixed here, a tab and a double quote, whereas in Revit these export
        /// options can be set.
        /// </summary>
        public string FieldDelimiter { get; } = "\t";
        public string TextQualifier { get; } = "\"";
        public void Dispose() { }
    }

    public partial class ViewSet : IEnumerable, IDisposable
    {
        private readonly List<View> _views = new List<View>();
        public ViewSet() { }
        public int Size => _views.Count;
        public bool IsEmpty => _views.Count == 0;
        public bool IsReadOnly => false;
        public bool Insert(View item) { if (Contains(item)) return false; _views.Add(item); return true; }
        public bool Contains(View item) => _views.Any(v => v.Id == item.Id);
        public int Erase(View item) => _views.RemoveAll(v => v.Id == item.Id);
        public void Clear() => _views.Clear();
        public IEnumerator GetEnumerator() => _views.GetEnumerator();
        public void Dispose() { }
    }

    public partial class CurveArray : IEnumerable, IDisposable
    {
        private readonly List<Curve> _curves = new List<Curve>();
        public IEnumerator GetEnumerator() => _curves.GetEnumerator();
        public void Dispose() { }
    }
}
