/*
 * Exposes a Revit ViewDisplayModel through IViewDisplayModel. Every property reads and writes
 * directly on the wrapped object, so changes land on that Revit instance itself.
 */
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Enums;

namespace BrineRen.Revit
{
    public class ViewDisplayModelWrapper : IViewDisplayModel
    {
        private readonly Autodesk.Revit.DB.ViewDisplayModel _viewDisplayModel;


        public ViewDisplayModelWrapper(Autodesk.Revit.DB.ViewDisplayModel viewDisplayModel)
        {
            _viewDisplayModel = viewDisplayModel;
        }

        public Autodesk.Revit.DB.ViewDisplayModel WrappedValue => _viewDisplayModel;
        public bool SmoothEdges
        {
            get => _viewDisplayModel.SmoothEdges;
            set => _viewDisplayModel.SmoothEdges = value;
        }

        public ShowHiddenLinesValues ShowHiddenLines
        {
            // Both directions cast by underlying integer value, so the toolkit's
            // ShowHiddenLinesValues must number its members as Revit's enum does.
            get => (ShowHiddenLinesValues) _viewDisplayModel.ShowHiddenLines;
            set => _viewDisplayModel.ShowHiddenLines = (Autodesk.Revit.DB.ShowHiddenLinesValues) value;
        }

        public IElementId SilhouetteEdgesGStyleId
        {
            // The getter builds a new ElementIdWrapper on every read. The setter requires an
            // ElementIdWrapper and throws on any other IElementId.
            get => new ElementIdWrapper(_viewDisplayModel.SilhouetteEdgesGStyleId);
            set => _viewDisplayModel.SilhouetteEdgesGStyleId = ((ElementIdWrapper) value).WrappedValue;
        }

        public bool EnableSilhouettes
        {
            get => _viewDisplayModel.EnableSilhouettes;
            set => _viewDisplayModel.EnableSilhouettes = value;
        }

        public int Transparency
        {
            // The value is passed through unchanged; this wrapper does no range checking of its
            // own.
            get => _viewDisplayModel.Transparency;
            set => _viewDisplayModel.Transparency = value;
        }
    }
}
