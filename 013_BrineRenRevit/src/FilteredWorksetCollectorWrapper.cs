/*
 * Puts a Revit FilteredWorksetCollector behind IFilteredWorksetCollector. OfKind filters by
 * workset kind and returns a new wrapper around the collector Revit returns. Worksets reach the
 * caller wrapped in WorksetWrapper, lazily through ElemEnum during enumeration or eagerly as a
 * list through ToWorksets. The IDocument constructor accepts only a DocumentWrapper, since it
 * casts to reach the Revit document.
 */
namespace BrineRen.Revit
{
    using System.Collections.Generic;
    using System.Linq;
    using BrineRen.RevitCommon;
    using BrineRen.RevitCommon.Enums;

    public class FilteredWorksetCollectorWrapper : IFilteredWorksetCollector
    {
        private readonly Autodesk.Revit.DB.FilteredWorksetCollector _collector;

        public FilteredWorksetCollectorWrapper(DocumentWrapper doc)
        {
            this._collector = new Autodesk.Revit.DB.FilteredWorksetCollector(doc.WrappedValue);
        }

        public FilteredWorksetCollectorWrapper(IDocument doc)
        {
            this._collector = new Autodesk.Revit.DB.FilteredWorksetCollector(((DocumentWrapper)doc).WrappedValue);
        }
        
        public FilteredWorksetCollectorWrapper(Autodesk.Revit.DB.FilteredWorksetCollector value)
        {
            this._collector = value;
        }

        public IEnumerator<IWorkset> GetEnumerator()
        {
            return new ElemEnum(this._collector.GetEnumerator());
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return new ElemEnum(this._collector.GetEnumerator());
        }

        public void Dispose()
        {
            this._collector.Dispose();
        }

        /// <summary>
        /// Wraps the first workset and its id as returned by Revit, with no further checks.
        /// </summary>
        public IWorkset FirstWorkset()
            => new WorksetWrapper(this._collector.FirstWorkset());

        public IWorksetId FirstWorksetId()
            => new WorksetIdWrapper(this._collector.FirstWorksetId());

        /// <summary>
        /// The kind is cast by numeric value, so the common WorksetKind must mirror Revit's values.
        /// </summary>
        public IFilteredWorksetCollector OfKind(WorksetKind worksetKind)
            => new FilteredWorksetCollectorWrapper(this._collector.OfKind((Autodesk.Revit.DB.WorksetKind)worksetKind));

        public IList<IWorkset> ToWorksets()
        {
            // Walks the whole collector right away. Cast<IWorkset> is needed because a
            // List<WorksetWrapper> cannot be returned as IList<IWorkset>.
            var list = this._collector.Select(workset => new WorksetWrapper(workset)).Cast<IWorkset>().ToList();
            return list;
        }

        private class ElemEnum : IEnumerator<IWorkset>
        {
            private readonly IEnumerator<Autodesk.Revit.DB.Workset> _enum;

            public ElemEnum(IEnumerator<Autodesk.Revit.DB.Workset> myEnum)
            {
                this._enum = myEnum;
            }

            /// <summary>
            /// A new WorksetWrapper is created on each read of Current, both here and in the
            /// non-generic Current.
            /// </summary>
            public IWorkset Current => new WorksetWrapper(this._enum.Current);

            public void Dispose()
            {
                this._enum.Dispose();
            }

            object System.Collections.IEnumerator.Current => new WorksetWrapper(this._enum.Current);

            public bool MoveNext()
            {
                return this._enum.MoveNext();
            }

            public void Reset()
            {
                this._enum.Reset();
            }
        }
    }
}
