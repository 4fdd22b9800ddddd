namespace BrineRen.Revit
{
    using RevitCommon;
    using ModelPathAPI = Autodesk.Revit.DB.ModelPath;

    /// <summary>   A model path wrapper. </summary>
    public class ModelPathWrapper : IModelPath
    {
        /// <summary>   Pathname of the model. </summary>
        private readonly ModelPathAPI _modelPath;

        /// <summary>   Constructor. </summary>
        ///
        /// <param name="modelPath">    Full pathname of the model file. </param>
        public ModelPathWrapper(ModelPathAPI modelPath)
        {
            // The wrapper keeps the given path without copying, so Dispose releases the caller's
            // object too.
            _modelPath = modelPath;
        }

        /// <summary>   Gets the wrapped value. </summary>
        ///
        /// <value> The wrapped value. </value>
        public ModelPathAPI WrappedValue { get { return _modelPath; } }

        /// <summary>   Dispose the model path in the wrapper. </summary>
        public void Dispose() { _modelPath.Dispose(); }

        /// <summary>   Compares. </summary>
        ///
        /// <param name="otherPath">    Full pathname of the other file. </param>
        ///
        /// <returns>   An int. </returns>
        public int Compare(IModelPath otherPath) { return _modelPath.Compare(((ModelPathWrapper)otherPath)._modelPath); }

        /// <summary>   Gets the model guid. </summary>
        ///
        /// <returns>   The model guid. </returns>
        public System.Guid GetModelGUID() { return _modelPath.GetModelGUID(); }

        /// <summary>   Gets the project guid. </summary>
        ///
        /// <returns>   The project guid. </returns>
        public System.Guid GetProjectGUID() { return _modelPath.GetProjectGUID(); }

        /// <summary>   Gets a value indicating whether this object is valid object. </summary>
        ///
        /// <value> True if this object is valid object, false if not. </value>
        public bool IsValidObject { get { return _modelPath.IsValidObject; } }

        /// <summary>   Gets a value indicating whether this models path is a server path. </summary>
        ///
        /// <value> True if this object is server path, false if not. </value>
        public bool ServerPath { get { return _modelPath.ServerPath; } }

        /// <summary>   Gets the full pathname of the central server file. </summary>
        ///
        /// <value> The full pathname of the central server file. </value>
        public string CentralServerPath { get { return _modelPath.CentralServerPath; } }
    }
}
