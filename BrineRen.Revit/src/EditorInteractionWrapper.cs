/*
 * Wraps a Revit EditorInteraction and also serves as a factory for new ones. The parameterless
 * constructor wraps null, so an instance made that way can only use its New methods. Reading or
 * setting InteractionType on it throws NullReferenceException.
 */
using Autodesk.Revit.UI;
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Enums;
using EditorInteractionType = BrineRen.RevitCommon.Enums.EditorInteractionType;

namespace BrineRen.Revit
{
    public class EditorInteractionWrapper : IEditorInteraction, IStaticEditorInteraction
    {
        private readonly EditorInteraction _editorInteraction;

        public EditorInteractionWrapper() : this(null)
        {
        }

        public EditorInteractionWrapper(EditorInteraction editorInteraction)
        {
            _editorInteraction = editorInteraction;
        }

        public EditorInteraction WrappedValue => _editorInteraction;

        public EditorInteractionType InteractionType
        {
            // Both directions cast enum members by numeric value, so BrineRen's
            // EditorInteractionType must keep the same values as Revit's.
            get => (EditorInteractionType)_editorInteraction.InteractionType;
            set => _editorInteraction.InteractionType = (Autodesk.Revit.UI.EditorInteractionType)value;
        }

        public IEditorInteraction New()
        {
            // Each New call returns a wrapper around a fresh Revit EditorInteraction, independent
            // of this instance's wrapped value.
            return new EditorInteractionWrapper(new EditorInteraction());
        }

        public IEditorInteraction New(EditorInteractionType type)
        {
            return new EditorInteractionWrapper(new EditorInteraction((Autodesk.Revit.UI.EditorInteractionType)type));
        }
    }
}
