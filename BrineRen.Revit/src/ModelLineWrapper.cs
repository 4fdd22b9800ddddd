namespace BrineRen.Revit
{
    using RevitCommon;
    using CurveElementAPI = Autodesk.Revit.DB.CurveElement;
    using ModelLineAPI = Autodesk.Revit.DB.ModelLine;

    /// <summary> A model line wrapper. </summary>
    public class ModelLineWrapper : ElementWrapper, IModelLine
    {
        /// <summary> Constructor. </summary>
        /// <param name="modelLine"> The model line. </param>
        public ModelLineWrapper(ModelLineAPI modelLine) : base(modelLine) { }

        /// <summary> Gets the wrapped value. </summary>
        ///
        /// <value> The wrapped value. </value>
        public new ModelLineAPI WrappedValue { get { return base.WrappedValue as ModelLineAPI; } }

        /// <summary> Gets the geometry curve. </summary>
        ///
        /// <value> The geometry curve. </value>
        public ICurve GeometryCurve { get { return new CurveWrapper(WrappedValue.GeometryCurve); } }
    }
}
