/*
 * Adapts Revit TransmissionData to ITransmissionData and IStaticTransmissionData. Instance members
 * read and change the wrapped data's external file references and flags, while the path-based
 * members call static TransmissionData methods and ignore the field. Ids and model paths are
 * unwrapped by direct casts, so only ElementIdWrapper and ModelPathWrapper arguments are accepted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Enums;
using PathType = BrineRen.RevitCommon.Enums.PathType;

namespace BrineRen.Revit
{
    public class TransmissionDataWrapper : ITransmissionData, IStaticTransmissionData
    {
        /// <summary>
        /// Exposed as WrappedData, not as WrappedValue as in the other wrappers.
        /// </summary>
        private TransmissionData _td;
        public TransmissionDataWrapper(TransmissionData transmissionData)
        {
            _td = transmissionData;
        }

        public TransmissionData WrappedData => _td;

        /// <summary>
        /// ToList copies the wrapped ids into a new list, so the returned collection does not
        /// follow later changes to the references.
        /// </summary>
        public ICollection<IElementId> GetAllExternalFileReferenceIds() => _td.GetAllExternalFileReferenceIds().Select(x => (IElementId)new ElementIdWrapper(x)).ToList();

        public IExternalFileReference GetDesiredReferenceData(IElementId id) => new ExternalFileReferenceWrapper(_td.GetDesiredReferenceData(((ElementIdWrapper)id).WrappedValue));

        public IExternalFileReference GetLastSavedReferenceData(IElementId id) => new ExternalFileReferenceWrapper(_td.GetLastSavedReferenceData(((ElementIdWrapper)id).WrappedValue));

        /// <summary>
        /// The path type is cast by numeric value to the Revit enum, so the two PathType enums must
        /// keep the same values.
        /// </summary>
        public void SetDesiredReferenceData(IElementId id, IModelPath path, PathType pathType, bool shouldLoad) => _td.SetDesiredReferenceData(((ElementIdWrapper)id).WrappedValue, ((ModelPathWrapper)path).WrappedValue, (Autodesk.Revit.DB.PathType)pathType, shouldLoad);
        

        public bool IsTransmitted { get => _td.IsTransmitted; set => _td.IsTransmitted = value; }
        public string UserData { get => _td.UserData; set => _td.UserData = value; }
        public int Version => _td.Version;

        public bool DocumentIsNotTransmitted(IModelPath path) => TransmissionData.DocumentIsNotTransmitted(((ModelPathWrapper)path).WrappedValue);

        public bool IsDocumentTransmitted(IModelPath path) => TransmissionData.IsDocumentTransmitted(((ModelPathWrapper)path).WrappedValue);

        public ITransmissionData ReadTransmissionData(IModelPath path) => new TransmissionDataWrapper(TransmissionData.ReadTransmissionData(((ModelPathWrapper)path).WrappedValue));

        /// <summary>
        /// data must be a TransmissionDataWrapper, and its WrappedData is what gets written for the
        /// given path.
        /// </summary>
        public void WriteTransmissionData(IModelPath path, ITransmissionData data) => TransmissionData.WriteTransmissionData(((ModelPathWrapper)path).WrappedValue, ((TransmissionDataWrapper)data).WrappedData);
    }
}
