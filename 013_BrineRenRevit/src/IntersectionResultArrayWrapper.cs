/*
 * Lets a Revit IntersectionResultArray be enumerated as IIntersectionResult items. Both
 * GetEnumerator methods wrap the array's untyped enumerator in the nested Enumerator, which
 * forwards MoveNext and Reset and builds a new IntersectionResultWrapper each time the generic
 * Current is read.
 */
using System.Collections.Generic;
using System.Collections;

namespace BrineRen.Revit
{
    public class IntersectionResultArrayWrapper : BrineRen.RevitCommon.IIntersectionResultArray
    {
        private global::Autodesk.Revit.DB.IntersectionResultArray _array;

        public IntersectionResultArrayWrapper(global::Autodesk.Revit.DB.IntersectionResultArray array)
        {
            _array = array;
        }

        public IEnumerator<RevitCommon.IIntersectionResult> GetEnumerator()
        {
            return new Enumerator(_array.GetEnumerator());
        }

        public class Enumerator : IEnumerator<RevitCommon.IIntersectionResult>
        {
            public IEnumerator _enumerator;

            public Enumerator(IEnumerator enumerator)
            {
                _enumerator = enumerator;
            }

            public RevitCommon.IIntersectionResult Current
            {
                get
                {
                    // Uses the object constructor, so an item that is not an IntersectionResult
                    // yields a wrapper holding null.
                    return new IntersectionResultWrapper(_enumerator.Current);
                }
            }

            /// <summary>
            /// Holds nothing to release, because the inner untyped enumerator is not disposable.
            /// </summary>
            public void Dispose()
            {
            }

            /// <summary>
            /// The non-generic Current returns the raw Revit object, not a wrapper, so foreach over
            /// IEnumerable sees different item types than foreach over
            /// IEnumerable&lt;IIntersectionResult&gt;.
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

        IEnumerator IEnumerable.GetEnumerator()
        {
            return new Enumerator(_array.GetEnumerator());
        }

        public global::Autodesk.Revit.DB.IntersectionResultArray WrappedValue => _array;
    }
}
