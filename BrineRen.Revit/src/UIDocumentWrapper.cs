/*
 * Adapts a Revit UIDocument to IUIDocument, forwarding selection, view, placement and save calls.
 * Returned objects are wrapped in fresh wrappers on every access. As with the application wrapper,
 * construction installs a RevitFactory in Entry.Revit when none is set.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;
using System.Linq;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
	public class UIDocumentWrapper : IUIDocument
	{
		private Autodesk.Revit.UI.UIDocument _uiDoc;

		public UIDocumentWrapper(Autodesk.Revit.UI.UIDocument uidoc)
		{
			Entry.Revit ??= new RevitFactory();

			_uiDoc = uidoc;
		}

		/// <summary>
		/// Only this member checks for a null UIDocument; the others dereference it directly.
		/// </summary>
		public IDocument Document => _uiDoc == null ? null : new DocumentWrapper(_uiDoc.Document);

		public Autodesk.Revit.UI.UIDocument WrappedValue => _uiDoc;

		public void PromptForFamilyInstancePlacement(IFamilySymbol sym) => _uiDoc.PromptForFamilyInstancePlacement(((FamilySymbolWrapper)sym).WrappedValue);

		public void PostRequestForElementTypePlacement(IElementType type) => _uiDoc.PostRequestForElementTypePlacement(((ElementTypeWrapper)type).WrappedValue);

		public ISelection Selection
		{
			get
			{
				return new SelectionWrapper(_uiDoc.Selection);
			}
		}

		public IElement ActiveView
		{
			get
			{
				return RevitFactory.Wrap(_uiDoc.ActiveView);
			}
			set
			{
				_uiDoc.ActiveView = ((ElementWrapper)value).WrappedValue as View;
			}
		}


		public void SelectElements(List<long> elementIds)
		{
			// Goes through the Selection and Document wrappers, so each id is rebuilt as an
			// ElementId and wrapped before the selection is set.
			Selection.SetElementIds(elementIds.Select(x => new ElementIdWrapper(new ElementId((int)x))).ToList<IElementId>(), Document);
		}

		public void ShowElements(List<long> ids)
		{
			_uiDoc.ShowElements(ids.Select(i => new ElementId((int)i)).ToList());
		}

		public List<IUIView> GetOpenUIViews()
		{
			var result = new List<IUIView>();
			// Builds a new list, so views opened or closed later do not change the returned
			// result.
			_uiDoc.GetOpenUIViews().ToList().ForEach(v => { result.Add(new UIViewWrapper(v)); });
			return result;
		}

		public void RefreshActiveView()
		{
			_uiDoc.RefreshActiveView();
		}

		public void SaveAndClose()
		{
			_uiDoc.SaveAndClose();
		}
	}
}
