/*
 * Adapts a Revit DoubleArray to IDoubleArray, forwarding size, item access and edits directly to
 * the wrapped array.
 */
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;
using System.Collections.Generic;
using System.Linq;
using System.Collections;

namespace BrineRen.Revit
{
    public class DoubleArrayWrapper : IDoubleArray
    {
        private DoubleArray _doubleArray;

        public DoubleArrayWrapper(DoubleArray doubleArray)
        {
            _doubleArray = doubleArray;
        }

        public bool IsReadOnly => ((APIObject)_doubleArray).IsReadOnly;

        public bool IsEmpty => _doubleArray.IsEmpty;

        public int Size => _doubleArray.Size;

        public double get_Item(int index)
        {
            return _doubleArray[index];
        }

        public void Clear()
        {
            _doubleArray.Clear();
        }

        public void Append(ref double item)
        {
            // item is passed by ref because Revit's Append and Insert take it that way.
            _doubleArray.Append(ref item);
        }

        public void Insert(ref double item, int index)
        {
            _doubleArray.Insert(ref item, index);
        }

        public IEnumerator<double> GetEnumerator()
        {
            // Enumeration copies every value into a new list first. Changes made to the array
            // during a foreach therefore do not affect the values being visited, at the cost of
            // one full copy per enumeration.
            List<double> list = new List<double>();
            foreach (double item in _doubleArray)
                list.Add(item);

            return list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public DoubleArray WrappedValue { get { return _doubleArray; } }
    }
}
