/*
 * Reads the outcome of a finished Revit event from the arguments stored by RevitEventArgsWrapper,
 * viewing them as PostEventArgs.
 */
using Autodesk.Revit.DB.Events;
using BrineRen.RevitCommon;
using EventStatus = BrineRen.RevitCommon.EventStatus;

namespace BrineRen.Revit {
    public class PostEventArgsWrapper : RevitEventArgsWrapper, IPostEventArgs {
		#region FIELDS
#pragma warning disable IDE1006 // Naming Styles
		protected PostEventArgs _postEventArgs { get => _revitEventArgs as PostEventArgs; set => _revitEventArgs = value; }
#pragma warning restore IDE1006 // Naming Styles
		#endregion

		#region CONSTRUCTORS
		public PostEventArgsWrapper(PostEventArgs e) : base(e) {
		}
		#endregion

		#region PROPERTIES
		/// <summary>
		/// Converted by integer value from Revit's status enum into the common EventStatus, so both
		/// enums must number their members alike.
		/// </summary>
		public EventStatus Status => (EventStatus)_postEventArgs.Status;
		#endregion

		#region METHODS

		#endregion
	}
}
