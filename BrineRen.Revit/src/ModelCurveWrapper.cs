namespace BrineRen.Revit
{
    using RevitCommon;
    using ModelCurveAPI = Autodesk.Revit.DB.ModelCurve;

    /// <summary>   A model curve wrapper. </summary>
    public class ModelCurveWrapper : CurveElementWrapper, IModelCurve
    {
        /// <summary>   Gets the model curve. </summary>
        ///
        /// <value> The model curve. </value>
        protected ModelCurveAPI _modelCurve
        {
            // Shares the base curve element field, so a curve element that is not a model curve
            // reads as null.
            get { return _curveElement as ModelCurveAPI; }
            // Setting this also replaces the curve element seen by the base wrapper.
            set { _curveElement = value; }
        }

        /// <summary>   Constructor. </summary>
        ///
        /// <param name="modelCurve">   The model curve. </param>
        public ModelCurveWrapper(ModelCurveAPI modelCurve) : base(modelCurve) { }

        /// <summary>   Gets a value indicating whether this object is reference line. </summary>
        ///
        /// <value> True if this object is reference line, false if not. </value>
        public bool IsReferenceLine { get { return _modelCurve.IsReferenceLine; } }

        /// <summary>   Change to reference line. </summary>
        public void ChangeToReferenceLine() { _modelCurve.ChangeToReferenceLine(); }
    }
}
