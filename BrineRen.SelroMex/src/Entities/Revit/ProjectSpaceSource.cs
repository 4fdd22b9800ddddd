/*
 * Describes one content source of a project space: id, name, owner, pinned flag, image URL and a
 * type string.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using BrineRen.SelroMex.Entities.Revit;
using BrineRen.SelroMex.Enums.Revit;

namespace BrineRen.SelroMex.Entities.Revit
{
    public class ProjectSpaceSource
    {
        #region Instance Properties

        public Guid Id { get; set; }

        public string Name { get; set; }

        public string OwnerName { get; set; }

        public bool Pinned { get; set; }

        public string ImageUrl { get; set; }

        /// <summary>
        /// Held as a free string, not an enum.
        /// </summary>
        public string SourceType { get; set; }

        #endregion
    }
}
