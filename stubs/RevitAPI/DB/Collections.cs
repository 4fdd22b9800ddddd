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
        public T this[int index] { get => Items[index]; set => Items[index] = value; }
    }

    public partial class DoubleArray : HostList<double>
    {
        public DoubleArray() { }
        public void Append(ref double item) => Items.Add(item);
        public void Insert(ref double item, int index) => Items.Insert(index, item);
        public double get_Item(int index) => Items[index];
    }

    public partial class ElementArray : HostList<Element>
    {
        public ElementArray() { }
        public void Append(Element item) => Items.Add(item);
        public void Insert(Element item, int index) => Items.Insert(index, item);
        public Element get_Item(int index) => Items[index];
    }

    public partial class ElementSet : HostList<Element>
    {
        public ElementSet() { }
        public bool Insert(Element item) { if (Contains(item)) return false; Items.Add(item); return true; }
        public bool Contains(Element item) => Items.Any(e => e.Id == item.Id);
        public int Erase(Element item) => Items.RemoveAll(e => e.Id == item.Id);
    }

    public partial class CategorySet : HostList<Category>
    {
        public CategorySet() { }
        public bool Insert(Category item) { if (Contains(item)) return false; Items.Add(item); return true; }
        public bool Contains(Category item) => Items.Any(c => c.Id == item.Id);
        public int Erase(Category item) => Items.RemoveAll(c => c.Id == item.Id);
    }

    public partial class PhaseArray : HostList<Phase>
    {
        public PhaseArray() { }
        public PhaseArray(IEnumerable<Phase> phases) : base(phases) { }
        public void Append(Phase item) => Items.Add(item);
        public Phase get_Item(int index) => Items[index];
    }
}
