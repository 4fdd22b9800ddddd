/*
 * Analytics record for a workset, carrying a Guid plus a separate integer workset id, name and
 * kind.
 */
using System;

namespace BrineRen.RevitToolbar.DataModels.Analytics
{
    public class AnalyticsWorkset
    {
        public Guid Id { get; set; }

        public string Name { get; set; }

        public string Kind { get; set; }

        public int WorksetId { get; set; }
    }
}
