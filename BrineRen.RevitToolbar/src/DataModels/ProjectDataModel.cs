/*
 * Holds the lists of exportable elements, each starting empty, and static helpers that read
 * analytics facts straight from a document. The helpers keep no state: GetRevisionSettings
 * resolves the Revit factory from the shared kernel, while the others use only the document passed
 * in.
 */
using System.Collections.Generic;
using System.Linq;
using Ninject;
using BrineRen.RevitCommon;
using BrineRen.RevitToolbar.DataModels.Analytics;
using BrineRen.RevitToolbar.DataModels.Analytics.RevisionInfo;
using BrineRen.RevitToolbar.Utils;

namespace BrineRen.RevitToolbar.DataModels
{
    /// <summary>
    /// The exportable content of one project document, as gathered by DataCollector, and the
    /// document-wide facts that project analytics report.
    /// </summary>
    public class ProjectDataModel
    {
        public List<IFamily> Families { get; set; } = new List<IFamily>();

        public List<IElementType> SystemTypes { get; set; } = new List<IElementType>();

        public List<IViewDrafting> DraftingViews { get; set; } = new List<IViewDrafting>();

        public List<IViewSchedule> Schedules { get; set; } = new List<IViewSchedule>();

        public List<IMaterial> Materials { get; set; } = new List<IMaterial>();

        public List<IFillPatternElement> FillPatternElements { get; set; } = new List<IFillPatternElement>();

        public List<IViewSheet> Sheets { get; set; } = new List<IViewSheet>();

        /// <summary>
        /// The building type set in the project information; null when it has none.
        /// </summary>
        public static string GetBuildingType(IDocument doc)
        {
            // A parameter that is missing or holds no value gives null, so an unset building type
            // is never read with AsString.
            var parameter = doc.ProjectInformation.get_Parameter("Building Type");
            return parameter == null || parameter.IsNull ? null : parameter.AsString();
        }

        /// <summary>
        /// The site's latitude and longitude in degrees, as "lat,lon".
        /// </summary>
        public static string GetSiteLatLon(IDocument doc)
        {
            var site = doc.SiteLocation;
            // Each coordinate is converted on its own and the two are joined with a comma and no
            // space.
            return $"{Utilities.RadiansToDegree(site.Latitude)},{Utilities.RadiansToDegree(site.Longitude)}";
        }

        public static AnalyticsRevisionInfo GetRevisionSettings(IDocument doc)
        {
            // Resolved from the kernel on every call rather than passed in, so the kernel must be
            // able to supply an IRevitFactory or Get throws.
            var revit = Utilities.Kernel.Get<IRevitFactory>();
            var settings = revit.RevisionSettings.GetRevisionSettings(doc);
            // Both the alphanumeric and the numeric settings are read whatever numbering style is
            // active, so the report always carries both.
            var alphanumeric = settings.GetAlphanumericRevisionSettings(doc);
            var numeric = settings.GetNumericRevisionSettings(doc);

            return new AnalyticsRevisionInfo
            {
                NumberingStyle = settings.RevisionNumbering.ToString(),
                RevisionCloudSpacing = settings.RevisionCloudSpacing,
                IsAcceptableCloudSpacing = settings.IsAcceptableRevisionCloudSpacing(settings.RevisionCloudSpacing),
                AlphaNumericRevisionInfo = new AnalyticsAlphaNumericRevisionInfo
                {
                    Prefix = alphanumeric.Prefix,
                    Suffix = alphanumeric.Suffix,
                    Sequence = alphanumeric.GetSequence()
                },
                NumericRevisionInfo = new AnalyticsNumericRevisionInfo
                {
                    Prefix = numeric.Prefix,
                    Suffix = numeric.Suffix,
                    StartNumber = numeric.StartNumber
                },
                Revisions = revit.NewFilteredElementCollector(doc)
                    .OfClass(revit.TypeProvider.Revision)
                    .OfType<IRevision>()
                    .Select(r => new AnalyticsRevision(r)
                    {
                        Description = r.Description,
                        Issued = r.Issued,
                        IssuedBy = r.IssuedBy,
                        IssuedTo = r.IssuedTo,
                        RevisionDate = r.RevisionDate,
                        RevisionNumber = r.RevisionNumber,
                        SequenceNumber = r.SequenceNumber
                    })
                    .ToList()
            };
        }

        /// <summary>
        /// Turns each document warning into a record: its failure definition guid as text for the
        /// id, its severity as text, and the elements it names.
        /// </summary>
        public static List<AnalyticsWarning> GetWarnings(IDocument doc)
        {
            return doc.GetWarnings().Select(w => new AnalyticsWarning
            {
                Id = w.GetFailureDefinitionId().Guid.ToString(),
                Description = w.GetDescriptionText(),
                Severity = w.GetSeverity().ToString(),
                HasResolutions = w.HasResolutions(),
                DefaultResolutionCaption = w.HasResolutions() ? w.GetDefaultResolutionCaption() : null,
                FailingElements = w.GetFailingElements().Select(id => new AnalyticsElementReference
                {
                    ElementId = Utilities.NarrowId(id.Value),
                    UniqueId = doc.GetElement(id)?.UniqueId
                }).ToList()
            }).ToList();
        }
    }
}
