using Autodesk.Revit.DB;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    /// <summary>
    /// Wraps the options for a new shared parameter definition; DefinitionsWrapper.Create unwraps
    /// them again through WrappedValue.
    /// </summary>
    public class ExternalDefinitionCreationOptionsWrapper : IExternalDefinitionCreationOptions
    {
        private readonly ExternalDefinitionCreationOptions _options;

        public ExternalDefinitionCreationOptionsWrapper(ExternalDefinitionCreationOptions options)
        {
            _options = options;
        }

        public ExternalDefinitionCreationOptions WrappedValue => _options;
    }
}
