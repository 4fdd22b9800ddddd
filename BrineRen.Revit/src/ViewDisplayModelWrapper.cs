/*
 * Wraps a Revit ViewDisplayModel behind IViewDisplayModel, reading and writing each display
 * setting directly on the wrapped object. Enum settings are converted by cast, and the graphics
 * style id crosses as ElementIdWrapper.
 */
using RevitAPI = Autodesk.Revit;
using RevitCommon = BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class ViewDisplayModelWrapper: RevitCommon.IViewDisplayModel
    {
        private readonly RevitAPI.DB.ViewDisplayModel _viewDisplayModel;

        public ViewDisplayModelWrapper(RevitAPI.DB.ViewDisplayModel viewDisplayModel) =>
            _viewDisplayModel = viewDisplayModel;

        public RevitAPI.DB.ViewDisplayModel WrappedValue => _viewDisplayModel;

        public bool SmoothEdges
        {
            get => _viewDisplayModel.SmoothEdges;
            set => _viewDisplayModel.SmoothEdges = value;
        }
        public RevitCommon.Enums.ShowHiddenLinesValues ShowHiddenLines
        {
            // Enum casts keep the integer value, so the common and Revit ShowHiddenLinesValues
            // enums must share numbering.
            get => (RevitCommon.Enums.ShowHiddenLinesValues)_viewDisplayModel.ShowHiddenLines;
            set => _viewDisplayModel.ShowHiddenLines = (RevitAPI.DB.ShowHiddenLinesValues)value;
        }
        public RevitCommon.IElementId SilhouetteEdgesGStyleId
        {
            // Each read returns a new ElementIdWrapper.
            get => new ElementIdWrapper(_viewDisplayModel.SilhouetteEdgesGStyleId);
            // The assigned value must be an ElementIdWrapper; other IElementId implementations
            // throw InvalidCastException.
            set => _viewDisplayModel.SilhouetteEdgesGStyleId = ((ElementIdWrapper)value).WrappedValue;
        }
        public bool EnableSilhouettes
        {
            get => _viewDisplayModel.EnableSilhouettes;
            set => _viewDisplayModel.EnableSilhouettes = value;
        }
        public int Transparency
        {
            get => _viewDisplayModel.Transparency;
            set => _viewDisplayModel.Transparency = value;
        }
    }
}
