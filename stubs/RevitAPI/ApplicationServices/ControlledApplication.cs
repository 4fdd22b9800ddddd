// Stand-in for the Revit API (host program, not rebuilt): ControlledApplication, the application as an add-in sees it at startup.
using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Events;

namespace Autodesk.Revit.ApplicationServices
{
    public enum ProductType { Revit = 1 }

    public partial class ControlledApplication
    {
        internal ControlledApplication(Application application) { Application = application; }
        internal Application Application { get; }
        public string VersionNumber => Application.VersionNumber;
        public string VersionName => Application.VersionName;
        public string VersionBuild => Application.VersionBuild;
        public string SubVersionNumber => Application.VersionNumber + ".0";
        /// <summary>
        /// Always English_USA in this stub; Revit reports the language of the running session.
        /// </summary>
        public LanguageType Language => LanguageType.English_USA;
        public ProductType Product => ProductType.Revit;
        public event EventHandler<DocumentSavedEventArgs> DocumentSaved
        {
            add => Application.DocumentSaved += value;
            remove => Application.DocumentSaved -= value;
        }
        public event EventHandler<DocumentOpenedEventArgs> DocumentOpened
        {
            add => Application.DocumentOpened += value;
            remove => Application.DocumentOpened -= value;
        }
        public event EventHandler<FailuresProcessingEventArgs> FailuresProcessing
        {
            add => Application.FailuresProcessing += value;
            remove => Application.FailuresProcessing -= value;
        }
        public event EventHandler<ProgressChangedEventArgs> ProgressChanged;
    }
}
