/*
 * Exposes a document's project information element through ElementWrapper. Each text property
 * reads and writes the Revit ProjectInfo object directly, with no caching, so reads reflect the
 * element's current state.
 */
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;

namespace BrineRen.Revit {
    public class ProjectInfoWrapper : ElementWrapper, IProjectInfo {
		#region FIELDS
#pragma warning disable IDE1006 // Naming Styles
		protected ProjectInfo _projectInfo { get => _element as ProjectInfo; set => _element = value; }
#pragma warning restore IDE1006 // Naming Styles
		#endregion

		#region CONSTRUCTORS
		public ProjectInfoWrapper(ProjectInfo projectInfo) : base(projectInfo) {
		}
		#endregion

		#region PROPERTIES
		/// <summary>
		/// Setters change the model immediately, so they need an open Revit transaction like any
		/// other element edit.
		/// </summary>
		public string Address { get => _projectInfo.Address; set => _projectInfo.Address = value; }
		public string Author { get => _projectInfo.Author; set => _projectInfo.Author = value; }
		public string BuildingName { get => _projectInfo.BuildingName; set => _projectInfo.BuildingName = value; }
		public string ClientName { get => _projectInfo.ClientName; set => _projectInfo.ClientName = value; }
		/// <summary>
		/// IssueDate is plain text as Revit keeps it, not a parsed date, so whatever format was
		/// entered comes back unchanged.
		/// </summary>
		public string IssueDate { get => _projectInfo.IssueDate; set => _projectInfo.IssueDate = value; }
		public string Number { get => _projectInfo.Number; set => _projectInfo.Number = value; }
		public string OrganizationDescription { get => _projectInfo.OrganizationDescription; set => _projectInfo.OrganizationDescription = value; }
		public string OrganizationName { get => _projectInfo.OrganizationName; set => _projectInfo.OrganizationName = value; }
		public string Status { get => _projectInfo.Status; set => _projectInfo.Status = value; }
		#endregion

		#region METHODS

		#endregion
	}
}
