/*
 * Adapts Revit's BasicFileInfo, the file-level metadata read from a saved model, to the common
 * IBasicFileInfo interface. It also fills the static-style IStaticBasicFileInfo role through
 * Extract. Each property passes straight through to the wrapped object, so every one of them needs
 * an instance built around a non-null value.
 */
using System;
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Enums;

namespace BrineRen.Revit
{
    public class BasicFileInfoWrapper : IBasicFileInfo, IStaticBasicFileInfo
    {
        readonly Autodesk.Revit.DB.BasicFileInfo _basicFileInfo = null;

        /// <summary>
        /// This form serves the static role. Extract never reads _basicFileInfo, so it works on
        /// such an instance, but any other member would dereference null.
        /// </summary>
        public BasicFileInfoWrapper()
        {
            _basicFileInfo = null;
        }

        public BasicFileInfoWrapper(Autodesk.Revit.DB.BasicFileInfo basicFileInfo)
        {
            _basicFileInfo = basicFileInfo;
        }

        public Autodesk.Revit.DB.BasicFileInfo WrappedValue => _basicFileInfo;

        public IDocumentVersion GetDocumentVersion()
        {
            // Each call makes a new DocumentVersionWrapper.
            return new DocumentVersionWrapper(_basicFileInfo.GetDocumentVersion());
        }

        public bool AllLocalChangesSavedToCentral => _basicFileInfo.AllLocalChangesSavedToCentral;

        public string CentralPath => _basicFileInfo.CentralPath;

        public string Format => _basicFileInfo.Format;

        public bool IsCentral => _basicFileInfo.IsCentral;

        public bool IsCreatedLocal => _basicFileInfo.IsCreatedLocal;

        public bool IsInProgress => _basicFileInfo.IsInProgress;

        public bool IsLocal => _basicFileInfo.IsLocal;

        public bool IsSavedInCurrentVersion => _basicFileInfo.IsSavedInCurrentVersion;

        public bool IsSavedInLaterVersion => _basicFileInfo.IsSavedInLaterVersion;

        public bool IsValidObject => _basicFileInfo.IsValidObject;

        public bool IsWorkshared => _basicFileInfo.IsWorkshared;

        /// <summary>
        /// The cast converts by numeric value, so the common LanguageType must keep Revit's
        /// numbering.
        /// </summary>
        public LanguageType LanguageWhenSaved => (LanguageType)_basicFileInfo.LanguageWhenSaved;

        public Guid LatestCentralEpisodeGUID => _basicFileInfo.LatestCentralEpisodeGUID;
        public int LatestCentralVersion => _basicFileInfo.LatestCentralVersion;

        public string Username => _basicFileInfo.Username;

        /// <summary>
        /// Reads the file at path through Revit and wraps the result in a new instance that does
        /// not depend on this one.
        /// </summary>
        public IBasicFileInfo Extract(string path)
        {
            return new BasicFileInfoWrapper(Autodesk.Revit.DB.BasicFileInfo.Extract(path));
        }
    }
}
