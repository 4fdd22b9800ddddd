using Autodesk.Revit.DB;
using BrineRen.RevitCommon;
using System;
using SimpleWorksetConfiguration = BrineRen.RevitCommon.Enums.SimpleWorksetConfiguration;

namespace BrineRen.Revit
{
    /// <summary>
    /// Owns the Revit options object. Dispose releases it, after which IsValidObject reports false
    /// and the other members cannot be used.
    /// </summary>
    public class WorksharingSaveAsOptionsWrapper : IWorksharingSaveAsOptions, IDisposable
    {
        public WorksharingSaveAsOptionsWrapper(WorksharingSaveAsOptions worksharingSaveAsOptions)
        {
            WrappedValue = worksharingSaveAsOptions;
        }

        /// <summary>
        ///     Indicates whether the transmitted changes within the project should be transmitted or not.
        /// </summary>
        public bool ClearTransmitted
        {
            get => WrappedValue.ClearTransmitted;
            set => WrappedValue.ClearTransmitted = value;
        }

        /// <summary>
        ///     Indicates whether the IWorksharingSaveAsOptions object is valid.
        /// </summary>
        public bool IsValidObject => WrappedValue.IsValidObject;

        /// <summary>
        ///     Indicates whether the project should be saved as a central model or not while performing SaveAs.
        /// </summary>
        public bool SaveAsCentral
        {
            get => WrappedValue.SaveAsCentral;
            set => WrappedValue.SaveAsCentral = value;
        }

        /// <summary>
        ///     Default open workset option in the file that was saved as a central when collaboration is enabled.
        /// </summary>
        public SimpleWorksetConfiguration OpenWorksetsDefault
        {
            // Maps through the numeric value, so the common SimpleWorksetConfiguration must keep
            // Revit's numbering.
            get => (SimpleWorksetConfiguration) WrappedValue.OpenWorksetsDefault;
            set => WrappedValue.OpenWorksetsDefault = (Autodesk.Revit.DB.SimpleWorksetConfiguration) value;
        }

        public WorksharingSaveAsOptions WrappedValue { get; private set; }

        public void Dispose()
        {
            // Throws if the wrapper was built with null, since there is no null check.
            WrappedValue.Dispose();
        }
    }
}
