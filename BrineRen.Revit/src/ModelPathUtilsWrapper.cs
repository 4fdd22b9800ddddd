namespace BrineRen.Revit
{
    using RevitCommon;
    using ModelPathUtilsAPI = Autodesk.Revit.DB.ModelPathUtils;
    /// <summary>   A model path utilities wrapper. </summary>
    public class ModelPathUtilsWrapper : IModelPathUtils
    {
        /// <summary>   Converts a modelPath to an user visible path. </summary>
        ///
        /// <param name="path"> Full pathname of the file. </param>
        ///
        /// <returns>   Path as a string. </returns>
        public string ConvertModelPathToUserVisiblePath(IModelPath path) { return ModelPathUtilsAPI.ConvertModelPathToUserVisiblePath(((ModelPathWrapper)path).WrappedValue); }

        /// <summary>   Convert a userVisiblePath to a modelPath. </summary>
        ///
        /// <param name="path"> Full pathname of the file. </param>
        ///
        /// <returns>   User visible path as a ModelPath. </returns>
        public IModelPath ConvertUserVisiblePathToModelPath(string path) { return new ModelPathWrapper(ModelPathUtilsAPI.ConvertUserVisiblePathToModelPath(path)); }

        /// <summary>   Query if this object is valid user visible full server path. </summary>
        ///
        /// <param name="path"> Full pathname of the file. </param>
        ///
        /// <returns>   True if valid user visible full server path, false if not. </returns>
        public bool IsValidUserVisibleFullServerPath(string path) { return ModelPathUtilsAPI.IsValidUserVisibleFullServerPath(path); }
    }

}
