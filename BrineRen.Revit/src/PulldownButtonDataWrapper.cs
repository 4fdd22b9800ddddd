/*
 * Wraps PulldownButtonData, held by ButtonDataWrapper, and hands the Revit object back through
 * WrappedValue.
 */
using Autodesk.Revit.UI;
using BrineRen.RevitCommon;

namespace BrineRen.Revit {
    public class PulldownButtonDataWrapper : ButtonDataWrapper, IPulldownButtonData {
		#region FIELDS
#pragma warning disable IDE1006 // Naming Styles
		/// <summary>
		/// A read-only typed view of the base's button data. It yields null if that object is not a
		/// PulldownButtonData.
		/// </summary>
		protected PulldownButtonData _pulldownButtonData { get => _buttonData as PulldownButtonData; }
#pragma warning restore IDE1006 // Naming Styles
		#endregion

		#region Constructors
		public PulldownButtonDataWrapper(PulldownButtonData _pulldownButtonData) : base(_pulldownButtonData) {
		}
		#endregion

		#region PROPERTIES
		public PulldownButtonData WrappedValue => _pulldownButtonData;
        #endregion
    }
}
