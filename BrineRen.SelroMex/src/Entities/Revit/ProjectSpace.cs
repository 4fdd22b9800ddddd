/*
 * Describes a project space of one company, with analytics and deletion flags, an optional office
 * location, two phase strings and its Revit projects.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using BrineRen.SelroMex.Enums.Revit;

namespace BrineRen.SelroMex.Entities.Revit
{
    public class ProjectSpace
    {
        #region Instance Properties

        public Guid ProjectSpaceId { get; set; }

        public Guid CompanyId { get; set; }

        public string Name { get; set; }

        public bool AnalyticsEnabled { get; set; }

        /// <summary>
        /// A deletion flag, so the row can stay after being marked deleted.
        /// </summary>
        public bool IsDeleted { get; set; }

        public Guid? OfficeLocationId { get; set; }

        public string Phase { get; set; }

        public string DesignPhase { get; set; }

        /// <summary>
        /// NotMapped keeps this list out of database mapping, so it must be filled separately.
        /// </summary>
        [NotMapped]
        public List<RevitProject> RevitProjects { get; set; }

        #endregion
    }
}
