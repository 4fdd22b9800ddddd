/*
 * Adapts a Revit ViewSet to IViewSet, forwarding size, membership and edit calls and turning each
 * IView argument into its Revit View by casting to ViewWrapper.
 */
using System.Collections.Generic;
using System.Collections;
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
	public class ViewSetWrapper : IViewSet
	{
		public ViewSet WrappedValue { get; }

		public ViewSetWrapper(ViewSet viewSet)
		{
			this.WrappedValue = viewSet;
		}

		public ViewSetWrapper() : this(new ViewSet())
		{
		}

		public bool IsEmpty => WrappedValue.IsEmpty;

		public bool IsReadOnly => WrappedValue.IsReadOnly;

		public int Size => WrappedValue.Size;

		public void Clear()
		{
			WrappedValue.Clear();
		}

		/// <summary>
		/// An item that is not a ViewWrapper makes the cast throw InvalidCastException, here and in
		/// Erase and Insert.
		/// </summary>
		public bool Contains(IView item)
		{
			return WrappedValue.Contains(((ViewWrapper) item).WrappedValue);
		}

		public int Erase(IView item)
		{
			return WrappedValue.Erase(((ViewWrapper) item).WrappedValue);
		}

		public bool Insert(IView item)
		{
			return WrappedValue.Insert(((ViewWrapper) item).WrappedValue);
		}

		/// <summary>
		/// Copies the set into new ViewWrapper objects before iterating, so the enumerator walks a
		/// snapshot.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			var list = new List<IView>();
			foreach (View r in WrappedValue)
				list.Add(new ViewWrapper(r));
			return list.GetEnumerator();
		}
	}
}
