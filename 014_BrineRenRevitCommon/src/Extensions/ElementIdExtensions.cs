namespace BrineRen.RevitCommon.Extensions
{
    /// <summary>
    /// Helpers for element id values.
    /// </summary>
    public static class ElementIdExtensions
    {
        /// <summary>
        /// Narrows a 64-bit id value to the 32-bit id the data models keep; ids of the 2020 API
        /// are 32-bit, so the value is unchanged.
        /// </summary>
        public static int NarrowId(this long id) => (int)id;
    }
}
