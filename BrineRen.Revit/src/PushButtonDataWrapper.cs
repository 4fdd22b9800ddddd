/*
 * Wraps PushButtonData, the description Revit uses to create a push button. It exposes the
 * assembly, command class and availability class names that the description carries.
 */
using Autodesk.Revit.UI;
using BrineRen.RevitCommon;

namespace BrineRen.Revit {
    public class PushButtonDataWrapper : ButtonDataWrapper, IPushButtonData {
		#region FIELDS
#pragma warning disable IDE1006 // Naming Styles
		protected PushButtonData _pushButtonData { get => _buttonData as PushButtonData; }
#pragma warning restore IDE1006 // Naming Styles
		#endregion

		#region Constructors
		public PushButtonDataWrapper(PushButtonData _pushButtonData) : base(_pushButtonData) {
		}
		#endregion

		#region PROPERTIES
		public PushButtonData WrappedValue => _pushButtonData;
		#endregion

		#region METHODS
		/// <summary>
		/// Each name is read from and written to the wrapped data directly, so the values set here
		/// are what Revit receives when a button is added from this data.
		/// </summary>
		public string AvailabilityClassName { get => _pushButtonData.AvailabilityClassName; set => _pushButtonData.AvailabilityClassName = value; }
		public string AssemblyName { get => _pushButtonData.AssemblyName; set => _pushButtonData.AssemblyName = value; }
		public string ClassName { get => _pushButtonData.ClassName; set => _pushButtonData.ClassName = value; }
		#endregion
	}
}
