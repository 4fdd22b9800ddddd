using System.Linq;

namespace BrineRen.Revit
{
    using RevitCommon;
    using OpenOptionsAPI = Autodesk.Revit.DB.OpenOptions;

    /// <summary> Options for controlling the open. </summary>
    public class OpenOptionsWrapper : IOpenOptions
    {
        /// <summary> Options for controlling the open. </summary>
        public OpenOptionsAPI WrappedValue { get; private set; }

        /// <summary> Constructor. </summary>
        /// <param name="openOptions"> Options for controlling the open. </param>
        public OpenOptionsWrapper(OpenOptionsAPI openOptions)
        {
            // Held by reference, so property changes here alter the options the caller passed in.
            WrappedValue = openOptions;
        }

        /// <summary>   Gets or sets a value indicating whether the allow opening local by wrong user. </summary>
        ///
        /// <value> True if allow opening local by wrong user, false if not. </value>
        public bool AllowOpeningLocalByWrongUser
        {
            get { return WrappedValue.AllowOpeningLocalByWrongUser; }
            set { WrappedValue.AllowOpeningLocalByWrongUser = value; }
        }

        /// <summary>   Gets a value indicating whether this object is valid object. </summary>
        ///
        /// <value> True if this object is valid object, false if not. </value>
        public bool IsValidObject { get { return WrappedValue.IsValidObject; } }

        /// <summary>   Gets or sets the detach from central option. </summary>
        ///
        /// <value> The detach from central option. </value>
        public RevitCommon.Enums.DetachFromCentralOption DetachFromCentralOption { get => (RevitCommon.Enums.DetachFromCentralOption)WrappedValue.DetachFromCentralOption; set => WrappedValue.DetachFromCentralOption = (Autodesk.Revit.DB.DetachFromCentralOption)value; }

        /// <summary>   Gets or sets a value indicating whether the audit. </summary>
        ///
        /// <value> True if audit, false if not. </value>
        bool IOpenOptions.Audit { get => WrappedValue.Audit; set => WrappedValue.Audit = value; }

        /// <summary> Dispose this object. </summary>
        public void Dispose() { WrappedValue.Dispose(); }
    }
}
