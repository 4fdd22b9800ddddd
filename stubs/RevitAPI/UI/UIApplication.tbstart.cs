// Stand-in for the Revit API (host program, not rebuilt): opening and activating a document that is
// open already makes that document active, as the host does, instead of reading the file again.
using System;
using System.IO;
using System.Linq;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI
{
    public partial class UIApplication
    {
        private Document OpenDocument(string fileName) => Application.Documents.Cast<Document>()
            .FirstOrDefault(d => !string.IsNullOrEmpty(d.PathName) && string.Equals(d.PathName, Path.GetFullPath(fileName), StringComparison.OrdinalIgnoreCase));
    }
}
