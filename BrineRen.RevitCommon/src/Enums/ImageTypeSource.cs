namespace BrineRen.RevitCommon.Enums
{
    /// <summary>
    /// The host's ImageTypeSource as add-in code sees it; members carry the host API's numbers,
    /// because the wrappers cast between the two.
    /// </summary>
    public enum ImageTypeSource
    {
        InstanceFile = 0,
        OtherFile = 1,
        /// <summary>
        /// An image stored inside the model: the number the wrapper gives a type that is not
        /// loaded from a file.
        /// </summary>
        Internal = 1,
    }
}
