// Stand-in for the Revit API (host program, not rebuilt): compound structures (layers of walls,
// floors, roofs), MEP connectors and routing preferences, and
// the orientation of 3D views.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public enum MaterialFunctionAssignment { None = 0, Structure = 1, Substrate = 2, Insulation = 3, Finish1 = 4, Finish2 = 5, Membrane = 100, StructuralDeck = 200 }
    public enum OpeningWrappingCondition { None = 0, Exterior = 1, Interior = 2, ExteriorAndInterior = 3 }
    public enum EndCapCondition { None = 0, Exterior = 1, Interior = 2 }

    public partial class CompoundStructureLayer : IDisposable
    {
        public CompoundStructureLayer() { }
        public CompoundStructureLayer(double width, MaterialFunctionAssignment function, ElementId materialId) { Width = width; Function = function; MaterialId = materialId; }
        public double Width { get; set; }
        public MaterialFunctionAssignment Function { get; set; }
        public ElementId MaterialId { get; set; } = ElementId.InvalidElementId;
        public int LayerId { get; internal set; }
        public bool IsValidObject => true;
        public void Dispose() { }
    }

    public partial class CompoundStructure : IDisposable
    {
        private readonly List<CompoundStructureLayer> _layers = new List<CompoundStructureLayer>();
        private readonly HashSet<int> _wrapping = new HashSet<int>();

        private CompoundStructure(IEnumerable<CompoundStructureLayer> layers)
        {
            foreach (var l in layers) { l.LayerId = _layers.Count; _layers.Add(l); }
            CoreFirst = 0;
            CoreLast = _layers.Count - 1;
        }

        public static CompoundStructure CreateSimpleCompoundStructure(IList<CompoundStructureLayer> layers) => new CompoundStructure(layers);

        internal int CoreFirst, CoreLast;
        public OpeningWrappingCondition OpeningWrapping { get; set; }
        public EndCapCondition EndCap { get; set; }
        public IList<CompoundStructureLayer> GetLayers() => _layers.ToList();
        public bool IsCoreLayer(int layerIdx) => layerIdx >= CoreFirst && layerIdx <= CoreLast;
        public bool ParticipatesInWrapping(int layerIdx) => _wrapping.Contains(layerIdx);
        public void SetParticipatesInWrapping(int layerIdx, bool participates) { if (participates) _wrapping.Add(layerIdx); else _wrapping.Remove(layerIdx); }
        public bool IsValidObject => true;
        public void Dispose() { }
    }

    public enum ConnectorType { Invalid = -1, AllModes = 0, Curve = 1, End = 2, EndSurface = 3, AnyEnd = 4, Reference = 5, Logical = 6, Family = 7, Physical = 8, NodeReference = 9, MasterSurface = 10 }

    public partial class Connector : IDisposable
    {
        public Connector(Element owner, ConnectorType connectorType, XYZ origin) { Owner = owner; ConnectorType = connectorType; Origin = origin; }
        public Element Owner { get; }
        public ConnectorType ConnectorType { get; }
        public XYZ Origin { get; set; }
        public ConnectorSet AllRefs { get; } = new ConnectorSet();
        public bool IsConnected => !AllRefs.IsEmpty;
        public bool IsValidObject => true;
        public void Dispose() { }
    }

    public partial class ConnectorSet : IEnumerable, IDisposable
    {
        private readonly List<Connector> _items = new List<Connector>();
        public int Size => _items.Count;
        public bool IsEmpty => _items.Count == 0;
        public bool Insert(Connector item) { if (_items.Contains(item)) return false; _items.Add(item); return true; }
        public bool Contains(Connector item) => _items.Contains(item);
        public IEnumerator GetEnumerator() => _items.GetEnumerator();
        public ConnectorSetIterator ForwardIterator() => new ConnectorSetIterator(_items);
        public void Dispose() { }
    }

    public partial class ConnectorSetIterator : IEnumerator, IDisposable
    {
        private readonly List<Connector> _items;
        private int _index = -1;
        internal ConnectorSetIterator(List<Connector> items) { _items = items.ToList(); }
        public object Current => _index >= 0 && _index < _items.Count ? _items[_index] : null;
        public bool MoveNext() => ++_index < _items.Count;
        public void Reset() => _index = -1;
        public void Dispose() { }
    }

    public partial class ConnectorManager : IDisposable
    {
        public ConnectorManager(Element owner) { Owner = owner; }
        public Element Owner { get; }
        public ConnectorSet Connectors { get; } = new ConnectorSet();
        public void Dispose() { }
    }

    public enum PreferredJunctionType { Tee = 0, Tap = 1 }
    public enum RoutingPreferenceRuleGroupType { Undefined = -1, Segments = 0, Elbows = 1, Junctions = 2, Crosses = 3, Transitions = 4, Unions = 5, MechanicalJoints = 6, TransitionsRectangularToRound = 7, TransitionsRectangularToOval = 8, TransitionsOvalToRound = 9, Caps = 10 }

    public abstract partial class RoutingCriterionBase : IDisposable
    {
        public void Dispose() { }
    }

    public partial class PrimarySizeCriterion : RoutingCriterionBase
    {
        public PrimarySizeCriterion(double minimumSize, double maximumSize) { MinimumSize = minimumSize; MaximumSize = maximumSize; }
        public double MinimumSize { get; set; }
        public double MaximumSize { get; set; }
        public static PrimarySizeCriterion All() => new PrimarySizeCriterion(0, double.MaxValue);
    }

    public partial class RoutingPreferenceRule : IDisposable
    {
        private readonly List<RoutingCriterionBase> _criteria = new List<RoutingCriterionBase>();
        public RoutingPreferenceRule(ElementId mepPartId, string description) { MEPPartId = mepPartId; Description = description; }
        public ElementId MEPPartId { get; set; }
        public string Description { get; set; }
        public int NumberOfCriteria => _criteria.Count;
        public RoutingCriterionBase GetCriterion(int index) => _criteria[index];
        public void AddCriterion(RoutingCriterionBase criterion) => _criteria.Add(criterion);
        public void Dispose() { }
    }

    public partial class RoutingPreferenceManager : IDisposable
    {
        private readonly Dictionary<RoutingPreferenceRuleGroupType, List<RoutingPreferenceRule>> _rules = new Dictionary<RoutingPreferenceRuleGroupType, List<RoutingPreferenceRule>>();
        public PreferredJunctionType PreferredJunctionType { get; set; }
        public int GetNumberOfRules(RoutingPreferenceRuleGroupType groupType) => _rules.TryGetValue(groupType, out var l) ? l.Count : 0;
        public RoutingPreferenceRule GetRule(RoutingPreferenceRuleGroupType groupType, int index) => _rules[groupType][index];
        public void AddRule(RoutingPreferenceRuleGroupType groupType, RoutingPreferenceRule rule)
        {
            if (!_rules.TryGetValue(groupType, out var l)) _rules[groupType] = l = new List<RoutingPreferenceRule>();
            l.Add(rule);
        }
        public void Dispose() { }
    }






    public partial class ViewOrientation3D : IDisposable
    {
        public ViewOrientation3D(XYZ eyePosition, XYZ upDirection, XYZ forwardDirection)
        {
            EyePosition = eyePosition;
            UpDirection = upDirection.Normalize();
            ForwardDirection = forwardDirection.Normalize();
        }
        public XYZ EyePosition { get; }
        public XYZ UpDirection { get; }
        public XYZ ForwardDirection { get; }
        public bool IsValidObject => true;
        public void Dispose() { }
    }

}
