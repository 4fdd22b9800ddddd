/*
 * Wraps a Revit workset collector so callers can filter and enumerate worksets through the
 * BrineRen interfaces. A wrapper is built from a document wrapper or from an existing collector.
 * OfKind narrows it and returns a fresh wrapper. The worksets are then read by enumeration, by
 * ToWorksets or by the First methods, each one wrapped in a new WorksetWrapper as it is read.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Enums;

/// <summary>
/// Wraps the Revit FilteredWorksetCollector class
/// </summary>
namespace BrineRen.Revit
{
	public class FilteredWorksetCollectorWrapper : IFilteredWorksetCollector
	{
		#region Class Implementation

		private readonly Autodesk.Revit.DB.FilteredWorksetCollector _collector;

		public FilteredWorksetCollectorWrapper(DocumentWrapper doc)
		{
			_collector = new Autodesk.Revit.DB.FilteredWorksetCollector(doc.WrappedValue);
		}

		public FilteredWorksetCollectorWrapper(IDocument doc)
		{
			// The document must be a DocumentWrapper; any other IDocument implementation makes
			// this cast throw InvalidCastException.
			_collector = new Autodesk.Revit.DB.FilteredWorksetCollector(((DocumentWrapper)doc).WrappedValue);
		}

		public FilteredWorksetCollectorWrapper(Autodesk.Revit.DB.FilteredWorksetCollector value)
		{
			_collector = value;
		}

		public IEnumerator<IWorkset> GetEnumerator()
		{
			return new ElemEnum(_collector.GetEnumerator());
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return new ElemEnum(_collector.GetEnumerator());
		}

		public void Dispose()
		{
			_collector.Dispose();
		}

		public IWorkset FirstWorkset()
		{
			return new WorksetWrapper(_collector.FirstWorkset());
		}

		public IWorksetId FirstWorksetId()
		{
			return new WorksetIdWrapper(_collector.FirstWorksetId());
		}

		public IFilteredWorksetCollector OfKind(WorksetKind worksetKind)
		{
			// The enum is cast by number, so each WorksetKind value must equal the Revit value
			// with the same meaning.
			return new FilteredWorksetCollectorWrapper(_collector.OfKind((Autodesk.Revit.DB.WorksetKind)worksetKind));
		}

		public IList<IWorkset> ToWorksets()
		{
			return _collector.Select(workset => new WorksetWrapper(workset)).Cast<IWorkset>().ToList();
		}

		private class ElemEnum : IEnumerator<IWorkset>
		{
			private readonly IEnumerator<Autodesk.Revit.DB.Workset> _enum;

			public ElemEnum(IEnumerator<Autodesk.Revit.DB.Workset> myEnum)
			{
				_enum = myEnum;
			}

			/// <summary>
			/// A new wrapper is built on every read, so two reads of Current give distinct objects
			/// for one workset.
			/// </summary>
			public IWorkset Current => new WorksetWrapper(_enum.Current);

			public void Dispose()
			{
				_enum.Dispose();
			}

			object IEnumerator.Current => new WorksetWrapper(_enum.Current);

			public bool MoveNext()
			{
				return _enum.MoveNext();
			}

			public void Reset()
			{
				_enum.Reset();
			}
		}

		#endregion Class Implementation
	}
}
