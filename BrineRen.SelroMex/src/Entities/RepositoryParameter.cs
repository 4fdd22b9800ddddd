namespace BrineRen.SelroMex.Entities
{
    /// <summary>
    /// A custom value added to a repository
    /// </summary>
    public class RepositoryParameter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RepositoryParameter"/> class.
        /// </summary>
        public RepositoryParameter()
        {
        }

        /// <summary>
        /// The Parameter Name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// The Parameter Value
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// The name of the category for this parameter
        /// </summary>
        public string ParameterCategory { get; set; }

        /// <summary>
        /// Trims the value.
        /// </summary>
        /// <value>The trim value.</value>
        public string TrimValue
        {
            get
            {
                // Values longer than 50 characters are cut to their first 50 plus "...", so a
                // 60-character value shows as 53 characters; a null value passes through as null.
                if (Value != null && Value.Length > 50)
                    return Value.Substring(0, 50) + "...";
                // Values of 50 characters or fewer, and null, come back unchanged with no
                // ellipsis.
                return Value;
            }
        }

        /// <summary>
        /// Obsolete, previously held params, AsGeneric, DataType, and AsObsolete
        /// these functions are now computed from the unit type and spec type
        /// eg. Use Definition.ParameterIsGeneric instead 
        /// </summary>
        public int? ParameterType { get; set; }
    }
}
