/*
 * Wraps Revit's DocumentPreviewSettings, which select the view used for a document's preview
 * image. The wrapped object is fixed at construction, and view ids cross the boundary as
 * ElementIdWrapper.
 */
using BrineRen.RevitCommon;
using Autodesk.Revit.DB;

namespace BrineRen.Revit
{
  public class DocumentPreviewSettingsWrapper : IDocumentPreviewSettings
  {
    public DocumentPreviewSettingsWrapper(DocumentPreviewSettings settings)
    {
      WrappedValue = settings;
    }

    public DocumentPreviewSettings WrappedValue { get; }

    public bool IsViewIdValidForPreview(IElementId viewId)
    {
      // This uses an as cast, so passing an id that is not an ElementIdWrapper throws when
      // WrappedValue is read.
      return WrappedValue.IsViewIdValidForPreview((viewId as ElementIdWrapper).WrappedValue);
    }

    public bool IsValidObject
    {
      get { return WrappedValue.IsValidObject; }
    }

    public IElementId PreviewViewId
    {
      get { return new ElementIdWrapper(WrappedValue.PreviewViewId); }
      set { WrappedValue.PreviewViewId = ((ElementIdWrapper)value).WrappedValue; }
    }

    public bool IsViewUpdateForced
    {
      get { return WrappedValue.IsViewUpdateForced; }
    }
  }
}
