using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using BrineRen.RevitCommon;

/// <summary>
/// Wraps the Revit FilteredElementCollector class
/// </summary>
namespace BrineRen.Revit
{
	/// <summary>
	/// Each filter method returns a new wrapper; what the Revit filter calls return is passed on
	/// unchanged.
	/// </summary>
	public class FilteredElementCollectorWrapper : IFilteredElementCollector
	{
		#region Class Implementation

		private Autodesk.Revit.DB.FilteredElementCollector _collector;

		/// <summary>
		/// Constructor that takes a Document reference.
		/// </summary>
		/// <param name="doc"></param>
		public FilteredElementCollectorWrapper(DocumentWrapper doc) => _collector = new Autodesk.Revit.DB.FilteredElementCollector(doc.WrappedValue);

		/// <summary>
		/// Constructor that takes a Document Wrapper interface reference.
		/// </summary>
		/// <param name="doc"></param>
		public FilteredElementCollectorWrapper(IDocument doc) => _collector = new Autodesk.Revit.DB.FilteredElementCollector(((DocumentWrapper)doc).WrappedValue);

		/// <summary>
		/// Constructor that takes an existing Revit FilteredElementCollector.
		/// </summary>
		/// <param name="value"></param>
		public FilteredElementCollectorWrapper(Autodesk.Revit.DB.FilteredElementCollector value) => _collector = value;

		/// <summary>
		/// Restricted the Document of the FilteredElementCollector to view elementId's owner.
		/// </summary>
		/// <param name="doc"></param>
		/// <param name="elementId"></param>
		public FilteredElementCollectorWrapper(IDocument doc, IElementId elementId)
		{
			// If the view-scoped collector cannot be built, for example for an id that is not a
			// usable view, this falls back to the whole document instead of failing.
			try
			{
				// Rebuilds a Revit ElementId from the integer value, so any IElementId
				// implementation works here, not only ElementIdWrapper.
				_collector = new Autodesk.Revit.DB.FilteredElementCollector(((DocumentWrapper)doc).WrappedValue, new Autodesk.Revit.DB.ElementId(elementId.IntegerValue));
			}
			catch
			{
				// The result then covers every element in the document, not just those visible in
				// the view; callers cannot tell which case occurred.
				_collector = new Autodesk.Revit.DB.FilteredElementCollector(((DocumentWrapper)doc).WrappedValue);
			}
		}

		/// <summary>
		/// Searches for all element instances belonging to the specified built in category.
		/// </summary>
		/// <param name="bic"></param>
		/// <returns></returns>
		public IFilteredElementCollector OfCategory(BuiltInCategory bic) => new FilteredElementCollectorWrapper(_collector.OfCategory((Autodesk.Revit.DB.BuiltInCategory)(int)bic));

		/// <summary>
		/// Search for all element types belonging to the Category specified by id.
		/// </summary>
		/// <param name="catId"></param>
		/// <returns></returns>
		public IFilteredElementCollector OfCategoryId(IElementId catId) => new FilteredElementCollectorWrapper(_collector.OfCategoryId(((ElementIdWrapper)catId).WrappedValue));

		/// <summary>
		/// Search for all element instances of a give type.
		/// </summary>
		/// <param name="type"></param>
		/// <returns></returns>
		public IFilteredElementCollector OfClass(Type type) => new FilteredElementCollectorWrapper(_collector.OfClass(type));

		/// <summary>
		/// Search for all element instances owned by a particular view.
		/// </summary>
		/// <param name="viewId"></param>
		/// <returns></returns>
		public IFilteredElementCollector OwnedByView(IElementId viewId) => new FilteredElementCollectorWrapper(_collector.OwnedByView(((ElementIdWrapper)viewId).WrappedValue));

		/// <summary>
		/// Provides for enumeration of all elements that pass the filter(s).
		/// </summary>
		/// <returns></returns>
		public IEnumerator<IElement> GetEnumerator() => new ElemEnum(_collector.GetEnumerator());

		/// <summary>
		/// Enumerator
		/// </summary>
		/// <returns></returns>
		IEnumerator IEnumerable.GetEnumerator() => new ElemEnum(_collector.GetEnumerator());

		/// <summary>
		/// Dispose
		/// </summary>
		public void Dispose() => _collector.Dispose();

		/// <summary>
		/// Returns a list of ElementIds for elements filtered by the current instance.
		/// </summary>
		/// <returns></returns>
		public ICollection<IElementId> ToElementIds() => _collector.ToElementIds().Select(e => new ElementIdWrapper(e) as IElementId).ToList();

		/// <summary>
		/// Adds a new filter to find elements that pass the new filter and previous existing
		/// filters(the filters need not be of the same type). This method may only be called when
		/// FilteredElementCollector.IsDynamic is false.
		/// </summary>
		/// <param name="elementFilter"></param>
		/// <returns></returns>
		public IFilteredElementCollector WherePasses(IElementFilter elementFilter) => new FilteredElementCollectorWrapper(_collector.WherePasses(((ElementFilterWrapper)elementFilter).WrappedValue));

		/// <summary>
		/// Returns a list of elements filtered by the current instance.
		/// </summary>
		/// <returns></returns>
		public List<IElement> ToElements() => _collector.ToElements().Select(e => RevitFactory.Wrap(e)).ToList<IElement>();

		/// <summary>
		/// Select all of the elements in the document which are not element types
		/// </summary>
		/// <returns></returns>
		public IFilteredElementCollector WhereElementIsNotElementType() => new FilteredElementCollectorWrapper(_collector.WhereElementIsNotElementType());

		/// <summary>
		/// Select all of the elements in the document which are element types
		/// </summary>
		/// <returns></returns>
		public IFilteredElementCollector WhereElementIsElementType() => new FilteredElementCollectorWrapper(_collector.WhereElementIsElementType());

		/// <summary>
		/// Wraps each element through RevitFactory.Wrap only when Current is read, so reading
		/// Current twice yields two wrappers.
		/// </summary>
		private class ElemEnum : IEnumerator<IElement>
		{
			private IEnumerator<Autodesk.Revit.DB.Element> _enum;

			public ElemEnum(IEnumerator<Autodesk.Revit.DB.Element> myEnum) => _enum = myEnum;

			public IElement Current => RevitFactory.Wrap(_enum.Current);

			public void Dispose() => _enum.Dispose();

			object IEnumerator.Current => RevitFactory.Wrap(_enum.Current);

			public bool MoveNext() => _enum.MoveNext();

			public void Reset() => _enum.Reset();
		}

		#endregion Class Implementation
	}
}
