namespace BrineRen.Revit
{
    using RevitCommon;
    
    /// <summary> A numeric revision settings wrapper. </summary>
    public class NumericRevisionSettingsWrapper : INumericRevisionSettings
    {
        /// <summary> The numeric revision settings. </summary>
        private Autodesk.Revit.DB.NumericRevisionSettings _numericRevisionSettings;
        /// <summary> Constructor. </summary>
        /// <param name="numericRevisionSettings"> Options for controlling the numeric revision. </param>
        public NumericRevisionSettingsWrapper(Autodesk.Revit.DB.NumericRevisionSettings numericRevisionSettings)
        {
            // Kept by reference, so every setter below changes the settings object the caller
            // passed in.
            _numericRevisionSettings = numericRevisionSettings;
        }
        /// <summary> Gets the wrapped value. </summary>
        ///
        /// <value> The wrapped value. </value>
        public Autodesk.Revit.DB.NumericRevisionSettings WrappedValue { get { return _numericRevisionSettings; } }
        /// <summary> Gets or sets the prefix. </summary>
        ///
        /// <value> The prefix. </value>
        public string Prefix { get { return _numericRevisionSettings.Prefix; } set { _numericRevisionSettings.Prefix = value; } }
        /// <summary> Gets or sets the suffix. </summary>
        ///
        /// <value> The suffix. </value>
        public string Suffix { get { return _numericRevisionSettings.Suffix; } set { _numericRevisionSettings.Suffix = value; } }
        /// <summary> Gets or sets the start number. </summary>
        ///
        /// <value> The start number. </value>
        public int StartNumber { get { return _numericRevisionSettings.StartNumber; } set { _numericRevisionSettings.StartNumber = value; } }
    }
}
