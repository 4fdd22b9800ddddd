/*
 * Lets callers iterate a Revit IntersectionResultArray as IIntersectionResult items. Both
 * GetEnumerator methods take a fresh Revit enumerator and adapt it through the nested Enumerator,
 * which forwards MoveNext and Reset and wraps each current item.
 */
using System.Collections;
using System.Collections.Generic;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class IntersectionResultArrayWrapper : IIntersectionResultArray
    {
        private Autodesk.Revit.DB.IntersectionResultArray _array;

        public class Enumerator : IEnumerator<IIntersectionResult>
        {
            public IEnumerator _enumerator;

            public Enumerator(IEnumerator enumerator)
            {
                _enumerator = enumerator;
            }

            public IIntersectionResult Current
            {
                get
                {
                    // A new wrapper is created on every read of Current, so two reads at the same
                    // position give distinct objects over the same Revit result.
                    return new IntersectionResultWrapper(_enumerator.Current) as IIntersectionResult;
                }
            }

            /// <summary>
            /// Has nothing to release, because the held enumerator is the non-generic kind and has
            /// no Dispose to forward.
            /// </summary>
            public void Dispose()
            {

            }

            object IEnumerator.Current
            {
                get
                {
                    // Non-generic callers receive the raw Revit object, not a wrapper.
                    return _enumerator.Current;
                }
            }

            public bool MoveNext()
            {
                return _enumerator.MoveNext();
            }

            public void Reset()
            {
                _enumerator.Reset();
            }
        }

        public IntersectionResultArrayWrapper(Autodesk.Revit.DB.IntersectionResultArray array)
        {
            _array = array;
        }

        public Autodesk.Revit.DB.IntersectionResultArray WrappedValue
        {
            get
            {
                return _array;
            }
        }
        public IEnumerator<IIntersectionResult> GetEnumerator()
        {
            return new Enumerator(_array.GetEnumerator());
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return new Enumerator(_array.GetEnumerator());
        }
    }
}
