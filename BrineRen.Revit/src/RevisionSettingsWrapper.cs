/*
 * Exposes a document's revision settings element through the shared interfaces, reading and
 * writing straight through to the stored Revit object. The element lives in the base wrapper's
 * field and is cast back on each use. GetRevisionSettings unwraps the given document and builds a
 * fresh wrapper around the settings Revit returns for it.
 */
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class RevisionSettingsWrapper : ElementWrapper, IRevisionSettings, IStaticRevisionSettings
    {
        /// <summary>
        /// Casts the base element field back to RevisionSettings, which gives null if the base
        /// holds some other element type.
        /// </summary>
        protected Autodesk.Revit.DB.RevisionSettings _revisionSettings { get => _element as Autodesk.Revit.DB.RevisionSettings; set => _element = value; }

        public RevisionSettingsWrapper(Autodesk.Revit.DB.RevisionSettings revisionSettings) : base(revisionSettings)
        {
        }

        public Autodesk.Revit.DB.RevisionSettings WrappedValue => _revisionSettings;

        public IAlphanumericRevisionSettings GetAlphanumericRevisionSettings(IDocument doc) => new AlphanumericRevisionSettingsWrapper(_revisionSettings.GetAlphanumericRevisionSettings());

        public INumericRevisionSettings GetNumericRevisionSettings(IDocument doc) => new NumericRevisionSettingsWrapper(_revisionSettings.GetNumericRevisionSettings());

        public bool IsAcceptableRevisionCloudSpacing(double v) => _revisionSettings.IsAcceptableRevisionCloudSpacing(v);

        public double RevisionCloudSpacing
        {
            get => _revisionSettings.RevisionCloudSpacing;
            set => _revisionSettings.RevisionCloudSpacing = value;
        }

        public BrineRen.RevitCommon.Enums.RevisionNumbering RevisionNumbering
        {
            // The enum crosses between the two libraries by plain numeric cast in both directions,
            // so both enums must keep the same values.
            get => (BrineRen.RevitCommon.Enums.RevisionNumbering)_revisionSettings.RevisionNumbering;
            set => _revisionSettings.RevisionNumbering = (Autodesk.Revit.DB.RevisionNumbering)value;
        }

        /// <summary>
        /// The document must be a DocumentWrapper, because any other IDocument makes this cast
        /// throw.
        /// </summary>
        public IRevisionSettings GetRevisionSettings(IDocument doc) => new RevisionSettingsWrapper(Autodesk.Revit.DB.RevisionSettings.GetRevisionSettings(((DocumentWrapper)doc).WrappedValue));
    }
}
