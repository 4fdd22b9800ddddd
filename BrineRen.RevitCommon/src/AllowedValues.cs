namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Defines a set of keywords that limit the values to exported to the DWG
    /// </summary>
    public enum AllowedValues
    {
        /// <summary>
        /// Only return non-negative values
        /// </summary>
        NonNegative = 0,

        /// <summary>
        /// Returns all values, positive and negative
        /// </summary>
        All = 1,

        /// <summary>
        /// Only return strictly positive values
        /// </summary>
        Positive = 2
    }
}
