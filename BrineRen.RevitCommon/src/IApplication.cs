/*
 * Lets callers follow the document lifecycle through nine events, open a file or start a project
 * as an IDocument, and read or set the shared parameters file name.
 */
using System;

namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's Application; only the members callers use.
    /// </summary>
    public interface IApplication
    {
        /// <summary>
        /// Handlers receive plain EventArgs, so any document details must be fetched elsewhere.
        /// </summary>
        event EventHandler<EventArgs> DocumentChanged;
        event EventHandler<EventArgs> DocumentClosed;
        event EventHandler<EventArgs> DocumentClosing;
        event EventHandler<EventArgs> DocumentCreated;
        event EventHandler<EventArgs> DocumentCreating;
        event EventHandler<EventArgs> DocumentOpened;
        event EventHandler<EventArgs> DocumentOpening;
        event EventHandler<EventArgs> DocumentSaved;
        event EventHandler<EventArgs> FileImported;
        IDocument OpenDocumentFile(string filename);
        IDocument NewProjectDocument(string path);
        string SharedParametersFilename { get; set; }
    }
}
