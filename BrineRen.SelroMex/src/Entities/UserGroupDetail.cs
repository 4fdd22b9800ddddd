/*
 * Fuller user group record with a company, member users and secured entities. The constructor sets
 * an empty name and empty lists, so a new instance has no null name or lists.
 */
using System;
using System.Collections.Generic;

namespace BrineRen.SelroMex.Entities
{
	public class UserGroupDetail
	{
		public UserGroupDetail()
		{
			Name = "";
			Users = new List<UserSimple>();
			UserModels = new List<CompanySecuredEntity>();
		}
		public Guid? UsergroupId { get; set; }
		public string Name { get; set; }
		public Guid CompanyId { get; set; }
		public List<CompanySecuredEntity> UserModels { get; set; }
		public List<UserSimple> Users { get; set; }
		public bool IsCompanyAdmin { get; set; }
		public bool IsDefaultUsergroup { get; set; }
		public bool ReceivesContentRequestNotifications { get; set; }
	}
}
