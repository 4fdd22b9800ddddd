// Stand-in for the Revit API (host program, not rebuilt): the host's plain collection classes.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    /// <summary>Common base of the host's array and set classes.</summary>
    public abstract partial class HostList<T> : APIObject, IEnumerable
    {
        protected readonly List<T> Items = new List<T>();
        protected HostList() { }
        protected HostList(IEnumerable<T> items) { if (items != null) Items.AddRange(items); }
        public int Size => Items.Count;
        public bool IsEmpty => Items.Count == 0;
        public virtual void Clear() => Items.Clear();
        public IEnumerator GetEnumerator() => Items.GetEnumerator();
        public T this[int index] => Items[index];
    }

    public partial class DoubleArray : HostList<double>
    {
        public DoubleArray() { }
        public void Append(ref double item) => Items.Add(item);
        public void Insert(ref double item, int index) => Items.Insert(index, item);
    }

    public partial class ElementArray : HostList<Element>
    {
        public ElementArray() { }
        public void Append(Element item) => Items.Add(item);
    }

    public partial class ElementSet : HostList<Element>
    {
        /// <summary>
        /// No Insert here; Revit's ElementSet adds elements with Insert.
        /// </summary>
        public ElementSet() { }
    }

    public partial class CategorySet : HostList<Category>
    {
        public CategorySet() { }
    }

    public partial class PhaseArray : HostList<Phase>
    {
        public PhaseArray(IEnumerable<Phase> phases) : base(phases) { }
    }
}
