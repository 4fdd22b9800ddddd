/*
 * Wraps post-event arguments that also carry a document. It adds Document on top of the Status
 * supplied by PostEventArgsWrapper.
 */
using Autodesk.Revit.DB.Events;
using BrineRen.RevitCommon;

namespace BrineRen.Revit {
    public class PostDocEventArgsWrapper : PostEventArgsWrapper, IPostDocEventArgs {
		#region FIELDS
#pragma warning disable IDE1006 // Naming Styles
		protected PostDocEventArgs _postDocEventArgs { get => _postEventArgs as PostDocEventArgs; set => _postEventArgs = value; }
#pragma warning restore IDE1006 // Naming Styles
		#endregion

		#region CONSTRUCTORS
		public PostDocEventArgsWrapper(PostDocEventArgs e) : base(e) {
		}
		#endregion

		#region PROPERTIES
		/// <summary>
		/// Reads the document from the stored arguments and wraps it in a new DocumentWrapper on
		/// each access.
		/// </summary>
		public IDocument Document => new DocumentWrapper(_postDocEventArgs.Document);
		#endregion

		#region METHODS

		#endregion
	}
}
