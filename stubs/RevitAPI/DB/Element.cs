// Stand-in for the Revit API (host program, not rebuilt): Element, the base of every model object,
// kept in memory by its Document (name, category, type id, parameters, extensible-storage entities).
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB.ExtensibleStorage;
using Newtonsoft.Json.Linq;

namespace Autodesk.Revit.DB
{
    public partial class Element : IDisposable
    {
        private string _name = "";

        /// <summary>Free per-class data written to and read from the document file.</summary>
        internal JObject Data = new JObject();
        internal List<Parameter> ParameterList = new List<Parameter>();
        internal Dictionary<Guid, Entity> Entities = new Dictionary<Guid, Entity>();
        internal ElementId CategoryId = ElementId.InvalidElementId;
        internal ElementId TypeId = ElementId.InvalidElementId;

        public Document Document { get; internal set; }
        public ElementId Id { get; internal set; } = ElementId.InvalidElementId;
        public string UniqueId { get; internal set; } = "";
        public virtual string Name { get => _name; set => _name = value ?? ""; }
        public virtual Category Category => Document?.GetCategory(CategoryId);
        public ElementId LevelId { get; internal set; } = ElementId.InvalidElementId;
        public ElementId OwnerViewId { get; internal set; } = ElementId.InvalidElementId;
        public WorksetId WorksetId { get; } = WorksetId.InvalidWorksetId;
        public ElementId CreatedPhaseId { get; set; } = ElementId.InvalidElementId;
        public ElementId DemolishedPhaseId { get; set; } = ElementId.InvalidElementId;

        public Location Location { get; internal set; }

        /// <summary>No geometry is kept: a point-located element gets a box around its point, others none.</summary>
        public BoundingBoxXYZ get_BoundingBox(View view) =>
            Location is LocationPoint p ? new BoundingBoxXYZ { Min = p.Point, Max = p.Point } : null;
        public GeometryObject GetGeometryObjectFromReference(Reference reference) => null;

        public ParameterSet Parameters => new ParameterSet(AllParameters());

        public virtual ElementId GetTypeId() => TypeId;
        public ElementId ChangeTypeId(ElementId typeId) { TypeId = typeId; return ElementId.InvalidElementId; }

        /// <summary>True for a link type whose file stays outside the document (read from the model file).</summary>
        public bool IsExternalFileReference() => (bool?)Data["IsExternalFileReference"] ?? false;

        public Parameter get_Parameter(BuiltInParameter parameterId) =>
            AllParameters().FirstOrDefault(p => (p.Definition as InternalDefinition)?.BuiltInParameter == parameterId && parameterId != BuiltInParameter.INVALID);
        public Parameter get_Parameter(string name) => LookupParameter(name);
        public Parameter LookupParameter(string name) => AllParameters().FirstOrDefault(p => p.Definition.Name == name);

        /// <summary>Stored parameters plus the built-in ones the element answers itself.</summary>
        internal virtual IEnumerable<Parameter> AllParameters()
        {
            foreach (var p in ParameterList) yield return p;
            foreach (var p in BuiltInParameters()) yield return p;
        }

        internal virtual IEnumerable<Parameter> BuiltInParameters()
        {
            var typeName = this is ElementType ? Name : (Document?.GetElement(TypeId) as ElementType)?.Name;
            var familyName = this is ElementType t ? t.FamilyName : (Document?.GetElement(TypeId) as ElementType)?.FamilyName;
            if (familyName != null)
            {
                yield return Parameter.ReadOnly(this, BuiltInParameter.ELEM_FAMILY_NAME_PARAM, "Family", familyName);
                yield return Parameter.ReadOnly(this, BuiltInParameter.ALL_MODEL_FAMILY_NAME, "Family Name", familyName);
            }
            if (typeName != null)
                yield return Parameter.ReadOnly(this, BuiltInParameter.ALL_MODEL_TYPE_NAME, "Type Name", typeName);
        }

        /// <summary>Adds a stored parameter (used by the document reader and family loading).</summary>
        internal Parameter AddParameter(Definition definition, object value)
        {
            var p = new Parameter(this, definition, value);
            ParameterList.Add(p);
            return p;
        }

        public Entity GetEntity(Schema schema) => Entities.TryGetValue(schema.GUID, out var e) ? e.Copy() : new Entity();
        public void SetEntity(Entity entity)
        {
            if (entity == null || !entity.IsValid()) throw new Exceptions.ArgumentException("The entity is not valid.");
            Entities[entity.SchemaGUID] = entity.Copy();
        }
        public bool DeleteEntity(Schema schema) => Entities.Remove(schema.GUID);

        public bool HasPhases() => !(this is ElementType) && CategoryId != ElementId.InvalidElementId;
        public bool ArePhasesModifiable() => HasPhases();
        public bool IsPhaseCreatedValid(ElementId createdPhaseId) => Document?.GetElement(createdPhaseId) is Phase;
        public bool IsPhaseDemolishedValid(ElementId demolishedPhaseId) => demolishedPhaseId == ElementId.InvalidElementId || Document?.GetElement(demolishedPhaseId) is Phase;
        public ElementOnPhaseStatus GetPhaseStatus(ElementId phaseId)
        {
            if (!HasPhases()) return ElementOnPhaseStatus.None;
            if (CreatedPhaseId == phaseId) return ElementOnPhaseStatus.New;
            if (DemolishedPhaseId == phaseId) return ElementOnPhaseStatus.Demolished;
            return ElementOnPhaseStatus.Existing;
        }

        /// <summary>Lets a class put its in-memory state into Data before the document file is written.</summary>
        internal virtual void BeforeWrite() { }

        public void Dispose() { }
    }
}
