/*
 * Adapts Revit's FBX export options to IFBXExportOptions and keeps no state of its own. Each
 * property reads and writes straight through to the wrapped Revit object, so code holding
 * WrappedValue sees every change made here.
 */
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class FBXExportOptionsWrapper : IFBXExportOptions
    {
        public Autodesk.Revit.DB.FBXExportOptions WrappedValue { get; }

        public FBXExportOptionsWrapper(Autodesk.Revit.DB.FBXExportOptions fbxExportOptions)
        {
            WrappedValue = fbxExportOptions;
        }

        /// <summary>
        /// Starts from a newly constructed Revit options object, so Revit's defaults apply until a
        /// property is set.
        /// </summary>
        public FBXExportOptionsWrapper() : this(new Autodesk.Revit.DB.FBXExportOptions())
        { }

        public int LevelsOfDetailValue { get => WrappedValue.LevelsOfDetailValue; set => WrappedValue.LevelsOfDetailValue = value; }

        public bool StopOnError { get => WrappedValue.StopOnError; set => WrappedValue.StopOnError = value; }

        public bool UseLevelsOfDetail { get => WrappedValue.UseLevelsOfDetail; set => WrappedValue.UseLevelsOfDetail = value; }

        public bool WithoutBoundaryEdges { get => WrappedValue.WithoutBoundaryEdges; set => WrappedValue.WithoutBoundaryEdges = value; }
    }
}
