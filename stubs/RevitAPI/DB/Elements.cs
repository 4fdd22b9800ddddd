// Stand-in for the Revit API (host program, not rebuilt): the element classes the project names,
// plain subclasses of Element whose values live in the element's stored data.
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public partial class HostObject : Element { }
    public partial class HostObjAttributes : ElementType { }
    public partial class Wall : HostObject { }
    public partial class WallType : HostObjAttributes { }
    public partial class CeilingAndFloor : HostObject { }
    public partial class Floor : CeilingAndFloor { }
    public partial class FloorType : HostObjAttributes { }
    public partial class Ceiling : CeilingAndFloor { }
    public partial class CeilingType : HostObjAttributes { }
    public partial class RoofBase : HostObject { }
    public partial class RoofType : HostObjAttributes { }
    public partial class CurtainSystem : HostObject { }
    public partial class CurtainSystemType : HostObjAttributes { }
    public partial class MullionType : FamilySymbol { }
    public partial class CombinableElement : Element { }
    public partial class GenericForm : CombinableElement
    {
        public bool IsSolid => Data.Value<bool?>("isSolid") ?? true;
        /// <summary>
        /// Visible is read-only in this stub, while Revit's GenericForm also lets it be set.
        /// </summary>
        public bool Visible => Data.Value<bool?>("visible") ?? true;
        public Category Subcategory { get => Document.GetCategory(new ElementId(Data.Value<int?>("subcategoryId") ?? -1)); set => Data["subcategoryId"] = value?.Id.IntegerValue ?? -1; }
    }
    public partial class ModelText : GenericForm { }
    public partial class ModelTextType : ElementType { }
    public partial class LineAndTextAttrSymbol : ElementType { }
    public partial class DatumPlane : Element { }
    public partial class MEPCurve : HostObject { }
    public partial class MEPCurveType : HostObjAttributes { }
    public partial class AssemblyInstance : Element { }
    public partial class Control : Element { }
    public partial class GraphicsStyle : Element
    {
        public Category GraphicsStyleCategory => Document.GetCategory(CategoryId);
        public GraphicsStyleType GraphicsStyleType => (GraphicsStyleType)(Data.Value<int?>("graphicsStyleType") ?? 0);
    }

    public partial class Group : Element
    {
        internal List<ElementId> MemberIds
        {
            get => (Data["memberIds"]?.Values<int>() ?? Enumerable.Empty<int>()).Select(i => new ElementId(i)).ToList();
            set => Data["memberIds"] = new Newtonsoft.Json.Linq.JArray(value.Select(i => i.IntegerValue));
        }
        public GroupType GroupType
        {
            get => Document.GetElement(TypeId) as GroupType;
            set => TypeId = value.Id;
        }
        public IList<ElementId> GetMemberIds() => MemberIds;
        public ICollection<ElementId> UngroupMembers()
        {
            var ids = MemberIds;
            Document.Delete(Id);
            return ids;
        }
    }

    public partial class GroupType : ElementType
    {
        public GroupSet Groups => new GroupSet(Document.AllElements().OfType<Group>().Where(g => g.TypeId == Id));
    }

    public partial class GroupSet : APIObject, System.Collections.IEnumerable
    {
        private readonly List<Group> _items;
        internal GroupSet(IEnumerable<Group> items) { _items = items.ToList(); }
        public System.Collections.IEnumerator GetEnumerator() => _items.GetEnumerator();
    }

    public partial class ImportInstance : Instance
    {
        public bool IsLinked => Data.Value<bool?>("isLinked") ?? false;
    }

    public partial class CADLinkType : ElementType { }
    public partial class RevitLinkType : ElementType { }
    public partial class RevitLinkInstance : Instance { }
    public partial class ImageType : ElementType { }
    public partial class Revision : Element { }
    public partial class Material : Element { }
    public partial class FillPatternElement : Element { }
    public partial class AppearanceAssetElement : Element { }
    public partial class PropertySetElement : Element { }
    public partial class SketchPlane : Element { }
    public partial class ReferencePoint : Element { }
    public partial class CurveElement : Element { }
    public partial class ModelCurve : CurveElement { }
    public partial class ModelLine : ModelCurve { }
    public partial class BaseArray : Element { }
    public partial class LinearArray : BaseArray { }
    public partial class RadialArray : BaseArray { }
    public partial class SpatialElement : Element { }
    public partial class Area : SpatialElement { }
    public partial class View : Element { }
    public partial class View3D : View { }
    public partial class ViewPlan : View { }
    public partial class ViewDrafting : View { }
    public partial class ViewSheet : View { }
    public partial class TableView : View { }
    public partial class ViewSchedule : TableView { }
    public partial class ViewFamilyType : ElementType { }
    public partial class Viewport : Element { }
}

namespace Autodesk.Revit.DB.Architecture
{
    public partial class Room : SpatialElement { }
    public partial class Railing : Element { }
    public partial class RailingType : ElementType { }
    public partial class Stairs : Element { }
    public partial class StairsType : ElementType { }
}

namespace Autodesk.Revit.DB.Mechanical
{
    public partial class Space : SpatialElement { }
    public partial class Zone : Element { }
    public partial class Duct : MEPCurve { }
    public partial class DuctType : MEPCurveType { }
    public partial class FlexDuct : MEPCurve { }
    public partial class FlexDuctType : MEPCurveType { }
}
