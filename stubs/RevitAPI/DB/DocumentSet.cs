// Stand-in for the Revit API (host program, not rebuilt): DocumentSet, the open documents.
using System.Collections;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public partial class DocumentSet : APIObject, IEnumerable
    {
        private readonly List<Document> _items;
        internal DocumentSet(IEnumerable<Document> items) { _items = new List<Document>(items); }
        public IEnumerator GetEnumerator() => _items.GetEnumerator();
    }
}
