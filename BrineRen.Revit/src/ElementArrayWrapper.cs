/*
 * Lets callers enumerate a Revit ElementArray as IElement items through a nested Enumerator that
 * wraps each element as it is read.
 */
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;
using System.Collections;
using System.Collections.Generic;

namespace BrineRen.Revit
{
    public class ElementArrayWrapper : IElementArray
    {
        private ElementArray _array;

        public ElementArrayWrapper(ElementArray array)
        {
            _array = array;
        }

        public ElementArray WrappedValue => _array;
        public IEnumerator<IElement> GetEnumerator()
        {
            return new Enumerator(_array.GetEnumerator());
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return new Enumerator(_array.GetEnumerator());
        }

        public class Enumerator : IEnumerator<IElement>
        {
            public IEnumerator _enumerator;
            public Enumerator(IEnumerator enumerator)
            {
                _enumerator = enumerator;
            }
            /// <summary>
            /// Each read of Current builds a new ElementWrapper, so two reads return different
            /// wrapper objects over the same element.
            /// </summary>
            public IElement Current => new ElementWrapper(_enumerator.Current);

            /// <summary>
            /// Nothing is released here. The inner Revit enumerator is left as it is.
            /// </summary>
            public void Dispose()
            {
            }

            /// <summary>
            /// The non-generic Current returns the raw Revit object unwrapped, so code using the
            /// non-generic IEnumerator sees Revit elements instead of IElement wrappers.
            /// </summary>
            object IEnumerator.Current => _enumerator.Current;

            public bool MoveNext()
            {
                return _enumerator.MoveNext();
            }

            public void Reset()
            {
                _enumerator.Reset();
            }
        }
    }
}
