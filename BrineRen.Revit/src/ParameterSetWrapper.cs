namespace BrineRen.Revit
{
    using RevitCommon;
    using ParameterSetAPI = Autodesk.Revit.DB.ParameterSet;

    /// <summary>   A parameter set wrapper. </summary>
    public class ParameterSetWrapper : IParameterSet
    {
        /// <summary>   Set the parameter belongs to. </summary>
        private ParameterSetAPI _parameterSet = null;
        /// <summary>   Constructor. </summary>
        ///
        /// <param name="parameterSet"> Set the parameter belongs to. </param>
        public ParameterSetWrapper(ParameterSetAPI parameterSet)
        {
            // Held by reference, so IsEmpty reflects later changes to the same set.
            _parameterSet = parameterSet;
        }
        /// <summary>   Gets a value indicating whether this object is empty. </summary>
        ///
        /// <value> True if this object is empty, false if not. </value>
        public bool IsEmpty { get { return _parameterSet.IsEmpty; } }
        /// <summary>   Gets the wrapped value. </summary>
        ///
        /// <value> The wrapped value. </value>
        public ParameterSetAPI WrappedValue { get { return _parameterSet; } }
    }
}
