/*
 * Wraps pre-event arguments that carry a document, reaching the Revit object through the
 * PreEventArgsWrapper view of the stored arguments.
 */
using Autodesk.Revit.DB.Events;
using BrineRen.RevitCommon;

namespace BrineRen.Revit {
    public class PreDocEventArgsWrapper : PreEventArgsWrapper, IPreDocEventArgs {
		#region FIELDS
#pragma warning disable IDE1006 // Naming Styles
		protected PreDocEventArgs _preDocEventArgs { get => _preEventArgs as PreDocEventArgs; set => _preEventArgs = value; }
#pragma warning restore IDE1006 // Naming Styles
		#endregion

		#region CONSTRUCTORS
		public PreDocEventArgsWrapper(PreDocEventArgs e) : base(e) {
		}
		#endregion

		#region PROPERTIES
		/// <summary>
		/// Each read wraps the event's document in a new DocumentWrapper.
		/// </summary>
		public IDocument Document => new DocumentWrapper(_preDocEventArgs.Document);
		#endregion

		#region METHODS

		#endregion
	}
}
