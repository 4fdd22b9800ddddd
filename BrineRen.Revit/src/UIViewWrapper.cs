/*
 * Adapts a Revit UIView to IUIView. Its id and zoom corners are wrapped in new wrappers, and
 * XYZWrapper arguments are unwrapped for zooming.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;
using System.Linq;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
	public class UIViewWrapper : IUIView
	{
		private Autodesk.Revit.UI.UIView _view;

		public UIViewWrapper(Autodesk.Revit.UI.UIView view)
		{
			_view = view;
		}

		public IElementId ViewId
		{
			get
			{
				return new ElementIdWrapper(_view.ViewId);
			}
		}

		public void Close()
		{
			_view.Close();
		}

		public void ZoomAndCenterRectangle(IXYZ xyz1, IXYZ xyz2)
		{
			// Both points must be XYZWrapper instances, or the cast throws InvalidCastException.
			_view.ZoomAndCenterRectangle(((XYZWrapper)xyz1).WrappedValue, ((XYZWrapper)xyz2).WrappedValue);
		}

		public IList<IXYZ> GetZoomCorners()
		{
			var result = new List<IXYZ>();
			_view.GetZoomCorners().ToList().ForEach(c => result.Add(new XYZWrapper(c)));
			return result;
		}

	}


}
