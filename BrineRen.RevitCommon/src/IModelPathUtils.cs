namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's ModelPathUtils; only the members callers use.
    /// </summary>
    public interface IModelPathUtils
    {
        string ConvertModelPathToUserVisiblePath(IModelPath path);
        IModelPath ConvertUserVisiblePathToModelPath(string path);
    }
}
