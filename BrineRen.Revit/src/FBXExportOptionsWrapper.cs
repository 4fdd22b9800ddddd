/*
 * Adapts the Revit API FBX export options to the IFBXExportOptions interface. Callers read and
 * write the export settings through the wrapper, and each property change goes straight to the
 * wrapped Revit object.
 */
namespace BrineRen.Revit
{
    using RevitCommon;

    using Ds = Autodesk.Revit.DB;

    public class FBXExportOptionsWrapper : IFBXExportOptions
    {
        public FBXExportOptionsWrapper(Ds.FBXExportOptions fbxExportOptions)
        {
            WrappedValue = fbxExportOptions;
        }

        /// <summary>
        /// Creates a new Revit FBXExportOptions and wraps it, so WrappedValue is set whichever
        /// constructor is used.
        /// </summary>
        public FBXExportOptionsWrapper() : this(new Ds.FBXExportOptions()) {}

        /// <summary>
        /// Exposes the native object so other code can pass it to Revit calls that need the Revit
        /// type itself.
        /// </summary>
        public Ds.FBXExportOptions WrappedValue { get; }

        public int LevelsOfDetailValue
        {
            get => WrappedValue.LevelsOfDetailValue;
            set => WrappedValue.LevelsOfDetailValue = value;
        }

        public bool StopOnError
        {
            get => WrappedValue.StopOnError;
            set => WrappedValue.StopOnError = value;
        }

        public bool UseLevelsOfDetail
        {
            get => WrappedValue.UseLevelsOfDetail;
            set => WrappedValue.UseLevelsOfDetail = value;
        }

        public bool WithoutBoundaryEdges
        {
            get => WrappedValue.WithoutBoundaryEdges;
            set => WrappedValue.WithoutBoundaryEdges = value;
        }
    }
}
