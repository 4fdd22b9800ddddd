/*
 * Records one activity string by a user in a project space at a timestamp, plus three display
 * fields that have no database columns.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using BrineRen.SelroMex.Entities.Revit;
using BrineRen.SelroMex.Enums.Revit;

namespace BrineRen.SelroMex.Entities.Revit
{
    public class ProjectSpaceActivity
    {
        #region Instance Properties

        public Guid ProjectSpaceActivityId { get; set; }

        public Guid ProjectSpaceId { get; set; }

        public string Activity { get; set; }

        public DateTime Timestamp { get; set; }

        public Guid UserId { get; set; }

        /// <summary>
        /// These three NotMapped fields have no columns and must be filled separately before use.
        /// </summary>
        [NotMapped]
        public string ProjectSpaceName { get; set; }

        [NotMapped]
        public string Username { get; set; }

        [NotMapped]
        public bool IsSpaceCurrentlyDeleted { get; set; }

        #endregion
    }
}
