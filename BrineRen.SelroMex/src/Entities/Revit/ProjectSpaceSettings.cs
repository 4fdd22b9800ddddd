/*
 * Holds two copy settings as strings and a CopyBoth flag, with no logic.
 */
using System.ComponentModel.DataAnnotations.Schema;
using BrineRen.SelroMex.Entities.Revit;
using BrineRen.SelroMex.Enums.Revit;

namespace BrineRen.SelroMex.Entities.Revit
{
    /// <summary>
    /// Plain settings holder; nothing here checks CopyBoth against the two strings.
    /// </summary>
    public class ProjectSpaceSettings
    {
        #region Instance Properties

        public string CopyContentSources { get; set; }

        public string CopyAlertThresholds { get; set; }

        public bool CopyBoth { get; set; }

        #endregion
    }
}
