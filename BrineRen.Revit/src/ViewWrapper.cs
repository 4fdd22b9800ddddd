/*
 * Adapts a Revit View to IView, holding it in the element field inherited from ElementWrapper and
 * reading it back through a View cast. Members forward to the view, converting BrineRen enums to
 * Revit enums by numeric value. Wrapper arguments such as ElementIdWrapper and
 * BoundingBoxXYZWrapper are unwrapped to their Revit objects. Only the getters for detail level,
 * display style, template flag, view type and discipline, and the two category-hiding checks,
 * tolerate an element that is not a View by returning a fallback. The rest dereference the view
 * directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Enums;
using ViewDetailLevel = BrineRen.RevitCommon.Enums.ViewDetailLevel;
using DisplayStyle = BrineRen.RevitCommon.Enums.DisplayStyle;
using ViewType = BrineRen.RevitCommon.Enums.ViewType;
using ViewDiscipline = BrineRen.RevitCommon.Enums.ViewDiscipline;
using ViewDuplicateOption = BrineRen.RevitCommon.Enums.ViewDuplicateOption;

namespace BrineRen.Revit
{
	public class ViewWrapper : ElementWrapper, IView
	{
		/// <summary>
		/// Requires an ElementWrapper; any other IElement makes the cast throw
		/// InvalidCastException.
		/// </summary>
		public ViewWrapper(IElement element) : base(((ElementWrapper) element).WrappedValue)
		{
		}

		public ViewWrapper(Element element) : base(element)
		{
		}

		/// <summary>
		/// Null whenever the wrapped element is not a View. The setter writes the shared base
		/// field, which ViewScheduleWrapper also reads through its own cast.
		/// </summary>
		protected View _view
		{
			get => _element as View;
			set => _element = value;
		}

		public View WrappedValue => _view;

		public bool CropBoxActive
		{
			get => _view.CropBoxActive;
			set => _view.CropBoxActive = value;
		}

		public bool CropBoxVisible
		{
			get => _view.CropBoxVisible;
			set => _view.CropBoxVisible = value;
		}

		public bool AreAnnotationCategoriesHidden

		{
			get => _view.AreAnnotationCategoriesHidden;
			set => _view.AreAnnotationCategoriesHidden = value;
		}

		public bool AreImportCategoriesHidden
		{
			get => _view.AreImportCategoriesHidden;
			set => _view.AreImportCategoriesHidden = value;
		}


		/// <summary>
		/// A non-View element reports Undefined, but the setter has no such check and dereferences
		/// the view.
		/// </summary>
		public ViewDetailLevel DetailLevel
		{
			get
			{
				if (_view != null)
				{
					return (ViewDetailLevel)_view.DetailLevel;
				}

				return ViewDetailLevel.Undefined;
			}
			set => _view.DetailLevel = (Autodesk.Revit.DB.ViewDetailLevel)value;
		}

		public DisplayStyle DisplayStyle
		{
			get
			{
				if (_view != null)
				{
					return (DisplayStyle)_view.DisplayStyle;
				}

				return DisplayStyle.AsIs;
			}
			set => _view.DisplayStyle = (Autodesk.Revit.DB.DisplayStyle)value;
		}				

		public bool IsTemplate
		{
			get
			{
				if (_view != null)
				{
					return _view.IsTemplate;
				}

				return false;
			}
		}

		public ViewType ViewType
		{
			get
			{
				if (_view != null)
				{
					return (ViewType)_view.ViewType;
				}

				return ViewType.Undefined;
			}
		}

		/// <summary>
		/// Each read wraps the current crop box in a new object; the setter accepts only a
		/// BoundingBoxXYZWrapper.
		/// </summary>
		public IBoundingBoxXYZ CropBox
		{
			get => new BoundingBoxXYZWrapper(_view.CropBox);
			set => _view.CropBox = ((BoundingBoxXYZWrapper) value).WrappedValue;
		}

		[Obsolete("Use Name")]
		public string ViewName
		{
			get => _view.Name;
			set => _view.Name = value;
		}

		/// <summary>
		/// Arguments of the wrong wrapper type become null Revit values passed to the static Revit
		/// call, not an early return as in the schedule factories.
		/// </summary>
		public IViewCropRegionShapeManager GetCropRegionShapeManagerForReferenceCallout(IDocument docWrapper, IElementId calloutWrapper)
		{
            var doc = (docWrapper as DocumentWrapper)?.WrappedValue;
            var callout = (calloutWrapper as ElementIdWrapper)?.WrappedValue;
			var shapeManager = View.GetCropRegionShapeManagerForReferenceCallout(doc, callout);
            return new ViewCropRegionShapeManagerWrapper(shapeManager);
		}

		public ICollection<IElementId> GetReferenceCallouts()
		{
			var list = new List<IElementId>();
            var callouts = _view.GetReferenceCallouts();
            callouts.ToList().ForEach(x => list.Add(new ElementIdWrapper(x)));
            return list;
		}

		/// <summary>
		/// Falls back to Coordination when there is no view; otherwise the Revit discipline is
		/// converted through its integer value.
		/// </summary>
		public ViewDiscipline Discipline
		{
			get => (ViewDiscipline)(_view == null ? (int)ViewDiscipline.Coordination : (int)_view.Discipline);
			set => _view.Discipline = (Autodesk.Revit.DB.ViewDiscipline)value;
		}

		/// <summary>
		/// Ids that are not ElementIdWrapper become null entries in the new list handed to Revit.
		/// </summary>
		public void HideElements(ICollection<IElementId> elementIdSet)
		{
			_view.HideElements(elementIdSet.Select(eid => (eid as ElementIdWrapper)?.WrappedValue).ToList());
		}

		public void HideElementsTemporary(ICollection<IElementId> elementIdSet)
		{
			_view.HideElementsTemporary(elementIdSet.Select(eid => (eid as ElementIdWrapper)?.WrappedValue).ToList());
		}

		public bool CanCategoryBeHiddenTemporary(IElementId categoryId)
		{
			var eid = (categoryId as ElementIdWrapper).WrappedValue;
			return _view != null && _view.CanCategoryBeHiddenTemporary(eid);
		}

		public bool CanModifyDisplayStyle()
		{
			return _view.CanModifyDisplayStyle();
		}

		/// <summary>
		/// Returns false without calling Revit when the wrapped element is not a View.
		/// </summary>
		public bool CanCategoryBeHidden(IElementId categoryId)
        {
            var eid = (categoryId as ElementIdWrapper)?.WrappedValue;
            return _view != null && _view.CanCategoryBeHidden(eid);
        }

        public void HideCategoriesTemporary(ICollection<IElementId> elementIdSet)
        {
            _view.HideCategoriesTemporary(elementIdSet.Select(eid => (eid as ElementIdWrapper)?.WrappedValue).ToList());
        }

        public void HideCategoryTemporary(IElementId elementId)
        {
            _view.HideCategoryTemporary((elementId as ElementIdWrapper)?.WrappedValue);
        }

        /// <summary>
        /// Revit creates the copy, and only the new view's id comes back, wrapped.
        /// </summary>
        public IElementId Duplicate(ViewDuplicateOption option)
        {
            var eId = _view.Duplicate((Autodesk.Revit.DB.ViewDuplicateOption)option);
            return new ElementIdWrapper(eId);
        }

        public IViewDisplayModel GetViewDisplayModel()
        {
            return new ViewDisplayModelWrapper(_view.GetViewDisplayModel());
        }

        public void SetViewDisplayModel(IViewDisplayModel viewDisplayModel)
        {
            _view.SetViewDisplayModel(((ViewDisplayModelWrapper) viewDisplayModel).WrappedValue);
        }

        public bool AreGraphicsOverridesAllowed()
		{
			return _view.AreGraphicsOverridesAllowed();
		}

		public bool CanModifyDetailLevel()
		{
			return _view.CanModifyDetailLevel();
		}

		public IXYZ ViewDirection
		{
            get => new XYZWrapper(_view.ViewDirection);
		}

		public void SetCategoryHidden(IElementId categoryId, bool hide)
		{
			_view.SetCategoryHidden((categoryId as ElementIdWrapper)?.WrappedValue, hide);
		}

		public ITemporaryViewModes TemporaryViewModes
		{
			get
			{
				return new TemporaryViewModesWrapper(_view.TemporaryViewModes);
			}
		}

		public string Title
		{
			get => _view.Title;
		}
	}
}
