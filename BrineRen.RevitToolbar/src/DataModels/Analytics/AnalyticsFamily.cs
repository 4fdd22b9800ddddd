/*
 * Records a family with its category name and in-place flag. It also stores a revision Guid read
 * through an IFamilySchemaHandler resolved from the shared Ninject kernel.
 */
using System;
using System.Collections.Generic;
using Ninject;
using BrineRen.RevitCommon;
using BrineRen.RevitToolbar.Interfaces;
using BrineRen.RevitToolbar.Utils;

namespace BrineRen.RevitToolbar.DataModels.Analytics
{
    public class AnalyticsFamily : AnalyticsElement
    {
        public string CategoryName { get; set; }

        public Guid? RevisionId { get; set; }

        public bool IsInPlace { get; set; }

        /// <summary>
        /// Starts empty, and the constructor adds no symbols.
        /// </summary>
        public List<string> Symbols { get; set; } = new List<string>();

        public AnalyticsFamily(IFamily family) : base(family)
        {
            CategoryName = family.FamilyCategory.Name;
            RevisionId = Utilities.Kernel.Get<IFamilySchemaHandler>().GetRevisionId(family);
            IsInPlace = family.IsInPlace;
        }
    }
}
