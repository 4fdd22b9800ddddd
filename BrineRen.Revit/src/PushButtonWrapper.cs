/*
 * Wraps a push button already on the ribbon, stored by RibbonButtonWrapper. It exposes the same
 * three names as PushButtonDataWrapper, but on the live button.
 */
using Autodesk.Revit.UI;
using BrineRen.RevitCommon;

namespace BrineRen.Revit {
    public class PushButtonWrapper : RibbonButtonWrapper, IPushButton {
		#region FIELDS
#pragma warning disable IDE1006 // Naming Styles
		protected PushButton _pushButton { get => _ribbonButton as PushButton; }
#pragma warning restore IDE1006 // Naming Styles
		#endregion
		#region CONSTRUCTORS
		public PushButtonWrapper(PushButton button) : base(button) {
		}
		#endregion
		#region PROPERTIES
		public PushButton WrappedValue => _pushButton;
		#endregion
		#region METHODS
		/// <summary>
		/// Writes go to the existing button, not to any PushButtonData it was created from.
		/// </summary>
		public string AvailabilityClassName { get => _pushButton.AvailabilityClassName; set => _pushButton.AvailabilityClassName = value; }
		public string AssemblyName { get => _pushButton.AssemblyName; set => _pushButton.AssemblyName = value; }
		public string ClassName { get => _pushButton.ClassName; set => _pushButton.ClassName = value; }
		#endregion
	}
}
