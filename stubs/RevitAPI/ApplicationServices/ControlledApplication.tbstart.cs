// Stand-in for the Revit API (host program, not rebuilt): the members of the startup-time application
// that the add-in's start reads (version details, the document-saved event).
using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Events;

namespace Autodesk.Revit.ApplicationServices
{
    public enum ProductType { Revit = 1 }

    public partial class ControlledApplication
    {
        public string SubVersionNumber => Application.VersionNumber + ".0";
        public LanguageType Language => LanguageType.English_USA;
        public ProductType Product => ProductType.Revit;
        public event EventHandler<DocumentSavedEventArgs> DocumentSaved
        {
            add => Application.DocumentSaved += value;
            remove => Application.DocumentSaved -= value;
        }
    }
}
