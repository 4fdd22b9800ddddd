// Stand-in for the Revit API (host program, not rebuilt): views, sheets, viewports and view sets.
// Views are plain elements; view type and settings live in the element's stored data, display state in memory.
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public partial class View : Element
    {
        private readonly HashSet<ElementId> _hidden = new HashSet<ElementId>();
        private readonly HashSet<ElementId> _hiddenCategories = new HashSet<ElementId>();
        private ViewDisplayModel _displayModel = new ViewDisplayModel();

        public ViewType ViewType => (ViewType)(Data.Value<int?>("viewType") ?? 0);
        public bool IsTemplate => Data.Value<bool?>("isTemplate") ?? false;
        public string Title => ViewType + ": " + Name;
        /// <summary>
        /// Always the Z axis in this stub, unlike Revit, where it points toward the viewer and
        /// depends on the view.
        /// </summary>
        public XYZ ViewDirection => XYZ.BasisZ;
        public ViewDetailLevel DetailLevel { get => (ViewDetailLevel)(Data.Value<int?>("detailLevel") ?? 0); set => Data["detailLevel"] = (int)value; }
        public ViewDiscipline Discipline { get => (ViewDiscipline)(Data.Value<int?>("discipline") ?? 4095); set => Data["discipline"] = (int)value; }
        public DisplayStyle DisplayStyle { get => (DisplayStyle)(Data.Value<int?>("displayStyle") ?? 0); set => Data["displayStyle"] = (int)value; }
        public BoundingBoxXYZ CropBox { get; set; } = new BoundingBoxXYZ();
        public bool CropBoxActive { get; set; }
        public bool CropBoxVisible { get; set; }
        public bool AreAnnotationCategoriesHidden { get; set; }
        public bool AreImportCategoriesHidden { get; set; }
        public TemporaryViewModes TemporaryViewModes { get; } = new TemporaryViewModes();

        public bool AreGraphicsOverridesAllowed() => !(this is ViewSchedule);
        public bool CanModifyDetailLevel() => !(this is ViewSchedule || this is ViewSheet);
        public bool CanModifyDisplayStyle() => CanModifyDetailLevel();
        public bool CanCategoryBeHidden(ElementId categoryId) => Document.GetCategory(categoryId) != null;
        public bool CanCategoryBeHiddenTemporary(ElementId categoryId) => CanCategoryBeHidden(categoryId);
        public void SetCategoryHidden(ElementId categoryId, bool hide)
        {
            if (hide) _hiddenCategories.Add(categoryId);
            else _hiddenCategories.Remove(categoryId);
        }
        /// <summary>
        /// Temporary hiding, here and for elements below, goes into the same sets as permanent
        /// hiding, so nothing comes back when temporary mode ends, unlike Revit.
        /// </summary>
        public void HideCategoryTemporary(ElementId categoryId) => _hiddenCategories.Add(categoryId);
        public void HideCategoriesTemporary(ICollection<ElementId> categoryIds) => _hiddenCategories.UnionWith(categoryIds);
        public void HideElements(ICollection<ElementId> elementIds) => _hidden.UnionWith(elementIds);
        public void HideElementsTemporary(ICollection<ElementId> elementIds) => _hidden.UnionWith(elementIds);
        public ICollection<ElementId> GetReferenceCallouts() => new List<ElementId>();
        public ViewDisplayModel GetViewDisplayModel() => _displayModel;
        public void SetViewDisplayModel(ViewDisplayModel viewDisplayModel) => _displayModel = viewDisplayModel;
        public static ViewCropRegionShapeManager GetCropRegionShapeManagerForReferenceCallout(Document document, ElementId callout) => new ViewCropRegionShapeManager();

        /// <summary>A copy of the view (name "Copy of ..."), its stored data and parameters included.</summary>
        public ElementId Duplicate(ViewDuplicateOption duplicateOption)
        {
            var copy = (View)System.Activator.CreateInstance(GetType(), true);
            copy.Data = (Newtonsoft.Json.Linq.JObject)Data.DeepClone();
            copy.TypeId = TypeId;
            Document.AddElement(copy, "Copy of " + Name, CategoryId);
            foreach (var p in ParameterList) copy.AddParameter(p.Definition, p.Value);
            return copy.Id;
        }

        internal static T NewView<T>(Document document, ViewType type, string name, ElementId typeId) where T : View, new()
        {
            var baseName = name;
            for (var i = 2; document.AllElements().OfType<View>().Any(v => v.Name == name); i++) name = baseName + " " + i;
            var view = document.AddElement(new T(), name, new ElementId(-2000279));
            view.Data["viewType"] = (int)type;
            view.TypeId = typeId ?? ElementId.InvalidElementId;
            return view;
        }
    }

    public partial class ViewDrafting : View
    {
        public static ViewDrafting Create(Document document, ElementId viewFamilyTypeId) => NewView<ViewDrafting>(document, ViewType.DraftingView, "Drafting 1", viewFamilyTypeId);
    }

    public partial class ViewPlan : View { }

    public partial class View3D : View
    {
        private ViewOrientation3D _orientation;
        private ViewOrientation3D _saved;
        private BoundingBoxXYZ _sectionBox = new BoundingBoxXYZ();

        public static View3D CreateIsometric(Document document, ElementId viewFamilyTypeId) => NewView<View3D>(document, ViewType.ThreeD, "{3D}", viewFamilyTypeId);
        public static View3D CreatePerspective(Document document, ElementId viewFamilyTypeId)
        {
            var view = NewView<View3D>(document, ViewType.ThreeD, "3D View 1", viewFamilyTypeId);
            view.Data["isPerspective"] = true;
            return view;
        }

        public bool IsPerspective => Data.Value<bool?>("isPerspective") ?? false;
        public bool IsLocked { get; private set; }
        public bool IsSectionBoxActive { get; set; }
        public bool CanResetCameraTarget() => IsPerspective;
        public bool CanSaveOrientation() => true;
        public bool CanToggleBetweenPerspectiveAndIsometric() => true;
        public bool HasBeenLocked() => IsLocked;
        public ViewOrientation3D GetOrientation() => _orientation ?? (_orientation = new ViewOrientation3D(new XYZ(1, 1, 1), XYZ.BasisZ, new XYZ(-1, -1, -1)));
        public void SetOrientation(ViewOrientation3D newViewOrientation3D) => _orientation = newViewOrientation3D;
        public ViewOrientation3D GetSavedOrientation() => _saved ?? GetOrientation();
        public void SaveOrientation() => _saved = GetOrientation();
        public void SaveOrientationAndLock() { SaveOrientation(); IsLocked = true; }
        public void RestoreOrientationAndLock() { _orientation = GetSavedOrientation(); IsLocked = true; }
        public void Unlock() => IsLocked = false;
        public void OrientTo(XYZ forwardDirection) => _orientation = new ViewOrientation3D(GetOrientation().EyePosition, GetOrientation().UpDirection, forwardDirection);
        /// <summary>
        /// Leaves the orientation unchanged in this stub, unlike Revit, which moves the camera
        /// target.
        /// </summary>
        public void ResetCameraTarget() { }
        public void ToggleToIsometric() => Data["isPerspective"] = false;
        public void ToggleToPerspective() => Data["isPerspective"] = true;
        public BoundingBoxXYZ GetSectionBox() => _sectionBox;
        public void SetSectionBox(BoundingBoxXYZ boundingBoxXYZ) => _sectionBox = boundingBoxXYZ;
    }

    public partial class ViewSheet : View
    {
        public string SheetNumber { get => GetText("sheetNumber"); set => SetText("sheetNumber", value); }
        public bool IsPlaceholder => Data.Value<bool?>("isPlaceholder") ?? false;

        public static ViewSheet Create(Document document, ElementId titleBlockTypeId)
        {
            var sheet = NewView<ViewSheet>(document, ViewType.DrawingSheet, "Unnamed", titleBlockTypeId);
            sheet.SheetNumber = "A" + (document.AllElements().OfType<ViewSheet>().Count());
            return sheet;
        }

        public static ViewSheet CreatePlaceholder(Document document)
        {
            var sheet = Create(document, ElementId.InvalidElementId);
            sheet.Data["isPlaceholder"] = true;
            return sheet;
        }

        public ICollection<ElementId> GetAllViewports() => Document.AllElements().OfType<Viewport>().Where(v => v.SheetId == Id).Select(v => v.Id).ToList();
        public ISet<ElementId> GetAllPlacedViews() => new HashSet<ElementId>(Document.AllElements().OfType<Viewport>().Where(v => v.SheetId == Id).Select(v => v.ViewId));
        public IList<ElementId> GetAllRevisionIds() => new List<ElementId>();
        public IList<ElementId> GetAdditionalRevisionIds() => new List<ElementId>();
        public string GetRevisionNumberOnSheet(ElementId revisionId) => "";
        public string GetRevisionCloudNumberOnSheet(ElementId revisionCloudId) => "";
    }

    public partial class ViewFamilyType : ElementType
    {
        public ViewFamily ViewFamily => (ViewFamily)(Data.Value<int?>("viewFamily") ?? 0);
    }

    public partial class Viewport : Element
    {
        private XYZ _center = XYZ.Zero;
        public ElementId SheetId => OwnerViewId;
        public ElementId ViewId => new ElementId(Data.Value<int?>("viewId") ?? -1);
        public XYZ GetBoxCenter() => _center;
        public void SetBoxCenter(XYZ newCenterPoint) => _center = newCenterPoint;

        /// <summary>
        /// Refuses any view already placed on any sheet; Revit lets a legend view go on several
        /// sheets.
        /// </summary>
        public static bool CanAddViewToSheet(Document document, ElementId viewSheetId, ElementId viewId) =>
            document.GetElement(viewSheetId) is ViewSheet && document.GetElement(viewId) is View
            && !document.AllElements().OfType<Viewport>().Any(v => v.ViewId == viewId);

        public static Viewport Create(Document document, ElementId viewSheetId, ElementId viewId, XYZ point)
        {
            if (!CanAddViewToSheet(document, viewSheetId, viewId)) throw new Exceptions.ArgumentException("The view cannot be added to the sheet.");
            var viewport = document.AddElement(new Viewport(), document.GetElement(viewId).Name, new ElementId(-2000510));
            viewport.OwnerViewId = viewSheetId;
            viewport.Data["viewId"] = viewId.IntegerValue;
            viewport._center = point;
            return viewport;
        }
    }

    public partial class ViewDisplayModel : APIObject
    {
        public bool EnableSilhouettes { get; set; }
        public ShowHiddenLinesValues ShowHiddenLines { get; set; }
        public ElementId SilhouetteEdgesGStyleId { get; set; } = ElementId.InvalidElementId;
        public bool SmoothEdges { get; set; }
        public int Transparency { get; set; }
    }

    public enum ShowHiddenLinesValues
    {
    }

    public partial class ViewCropRegionShapeManager : APIObject
    {
        private CurveLoop _shape;
        public bool CanHaveShape => true;
        public bool ShapeSet => _shape != null;
        public bool Split => false;
        public bool IsValidObject => true;
        public IList<CurveLoop> GetCropShape() => _shape == null ? new List<CurveLoop>() : new List<CurveLoop> { _shape };
        /// <summary>
        /// Only null is rejected here; Revit also checks that the loop is a valid closed boundary.
        /// </summary>
        public bool IsCropRegionShapeValid(CurveLoop boundary) => boundary != null;
        public void SetCropShape(CurveLoop boundary) => _shape = boundary;
        public void RemoveCropRegionShape() => _shape = null;
        public void RemoveSplit() { }
    }

    public partial class TemporaryViewModes : APIObject
    {
        private readonly HashSet<TemporaryViewMode> _active = new HashSet<TemporaryViewMode>();
        public PreviewFamilyVisibilityMode PreviewFamilyVisibility { get; set; }
        public string GetCaption(TemporaryViewMode mode) => mode.ToString();
        public bool IsModeActive(TemporaryViewMode mode) => _active.Contains(mode);
        public bool IsModeAvailable(TemporaryViewMode mode) => true;
        public bool IsModeEnabled(TemporaryViewMode mode) => true;
        public bool IsValidState(PreviewFamilyVisibilityMode state) => true;
    }
}
