/*
 * Wraps a ribbon pulldown button stored by RibbonButtonWrapper. It adds push buttons and
 * separators to the pulldown and lists its items as wrapped push buttons.
 */
using Autodesk.Revit.UI;
using System.Collections.Generic;
using System.Linq;
using BrineRen.RevitCommon;

namespace BrineRen.Revit {
    public class PulldownButtonWrapper : RibbonButtonWrapper, IPulldownButton {
		#region FIELDS
#pragma warning disable IDE1006 // Naming Styles
		protected PulldownButton _pulldownButton { get => _ribbonButton as PulldownButton; }
#pragma warning restore IDE1006 // Naming Styles
		#endregion

		#region CONSTRUCTORS
		public PulldownButtonWrapper(PulldownButton button) : base(button) {
		}
		#endregion

		#region PROPERTIES
		public RibbonButton WrappedValue => _pulldownButton;
		#endregion

		#region METHODS
		/// <summary>
		/// pbd must be a PushButtonDataWrapper. The button Revit creates from it is returned in a
		/// new PushButtonWrapper.
		/// </summary>
		public IPushButton AddPushButton(IPushButtonData pbd) => new PushButtonWrapper(_pulldownButton.AddPushButton(((PushButtonDataWrapper)pbd).WrappedValue));
		public void AddSeparator() => _pulldownButton.AddSeparator();
		/// <summary>
		/// Builds a new list on each call, wrapping every current item, so adding to or removing
		/// from that list does not change the pulldown.
		/// </summary>
		public IList<IPushButton> GetItems() => _pulldownButton.GetItems().Select(x => new PushButtonWrapper(x)).ToList<IPushButton>();
		#endregion
	}
}
