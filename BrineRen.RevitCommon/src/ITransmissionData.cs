/*
 * Lists a document's external file references by id and reads each one's desired and last-saved
 * data. It sets desired data by path, path type and load flag.
 */
using System.Collections.Generic;
using BrineRen.RevitCommon.Enums;

namespace BrineRen.RevitCommon
{
    public interface ITransmissionData
    {
        ICollection<IElementId> GetAllExternalFileReferenceIds();
        IExternalFileReference GetDesiredReferenceData(IElementId id);
        IExternalFileReference GetLastSavedReferenceData(IElementId id);
        void SetDesiredReferenceData(IElementId id, IModelPath path, PathType pathType, bool shouldLoad);

        bool IsTransmitted { get; set; }
        string UserData { get; set; }
        int Version { get; }
    }
}
