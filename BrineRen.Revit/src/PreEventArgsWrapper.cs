/*
 * Narrows the stored Revit event arguments to PreEventArgs and adds only that typed view.
 * PreDocEventArgsWrapper builds on it.
 */
using Autodesk.Revit.DB.Events;
using BrineRen.RevitCommon;

namespace BrineRen.Revit {
    public class PreEventArgsWrapper : RevitEventArgsWrapper, IPreEventArgs {
		#region FIELDS
#pragma warning disable IDE1006 // Naming Styles
		/// <summary>
		/// Yields null when the stored arguments are not PreEventArgs.
		/// </summary>
		protected PreEventArgs _preEventArgs { get => _revitEventArgs as PreEventArgs; set => _revitEventArgs = value; }
#pragma warning restore IDE1006 // Naming Styles
		#endregion

		#region CONSTRUCTORS
		public PreEventArgsWrapper(PreEventArgs e) : base(e) {
		}
		#endregion

		#region PROPERTIES
		#endregion

		#region METHODS

		#endregion
	}
}
