// Stand-in for the Revit API (host program, not rebuilt): compound structures (layers of walls,
// floors, roofs), MEP connectors and routing preferences, and
// the orientation of 3D views.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public enum MaterialFunctionAssignment { }
    public enum OpeningWrappingCondition { }
    public enum EndCapCondition { }

    public partial class CompoundStructureLayer : IDisposable
    {
        public double Width { get; }
        public MaterialFunctionAssignment Function { get; }
        public ElementId MaterialId { get; } = ElementId.InvalidElementId;
        public int LayerId { get; }
        public void Dispose() { }
    }

    public partial class CompoundStructure : IDisposable
    {
        private readonly List<CompoundStructureLayer> _layers = new List<CompoundStructureLayer>();
        private readonly HashSet<int> _wrapping = new HashSet<int>();

        internal int CoreFirst, CoreLast;
        public OpeningWrappingCondition OpeningWrapping { get; }
        public EndCapCondition EndCap { get; }
        public IList<CompoundStructureLayer> GetLayers() => _layers.ToList();
        public bool IsCoreLayer(int layerIdx) => layerIdx >= CoreFirst && layerIdx <= CoreLast;
        public bool ParticipatesInWrapping(int layerIdx) => _wrapping.Contains(layerIdx);
        public void Dispose() { }
    }

    public enum ConnectorType { Invalid = -1, AllModes = 0, Curve = 1, End = 2, EndSurface = 3, AnyEnd = 4, Reference = 5, Logical = 6, Family = 7, Physical = 8, NodeReference = 9, MasterSurface = 10 }

    public partial class Connector : IDisposable
    {
        public Element Owner { get; }
        public ConnectorType ConnectorType { get; }
        public ConnectorSet AllRefs { get; } = new ConnectorSet();
        public void Dispose() { }
    }

    public partial class ConnectorSet : IEnumerable, IDisposable
    {
        private readonly List<Connector> _items = new List<Connector>();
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
        public ConnectorSet Connectors { get; } = new ConnectorSet();
        public void Dispose() { }
    }

    public enum PreferredJunctionType { }
    public enum RoutingPreferenceRuleGroupType { }

    public abstract partial class RoutingCriterionBase : IDisposable
    {
        public void Dispose() { }
    }

    public partial class PrimarySizeCriterion : RoutingCriterionBase
    {
        public double MinimumSize { get; }
        public double MaximumSize { get; }
    }

    public partial class RoutingPreferenceRule : IDisposable
    {
        private readonly List<RoutingCriterionBase> _criteria = new List<RoutingCriterionBase>();
        public ElementId MEPPartId { get; }
        public string Description { get; }
        public int NumberOfCriteria => _criteria.Count;
        public RoutingCriterionBase GetCriterion(int index) => _criteria[index];
        public void Dispose() { }
    }

    public partial class RoutingPreferenceManager : IDisposable
    {
        private readonly Dictionary<RoutingPreferenceRuleGroupType, List<RoutingPreferenceRule>> _rules = new Dictionary<RoutingPreferenceRuleGroupType, List<RoutingPreferenceRule>>();
        public PreferredJunctionType PreferredJunctionType { get; }
        public int GetNumberOfRules(RoutingPreferenceRuleGroupType groupType) => _rules.TryGetValue(groupType, out var l) ? l.Count : 0;
        public RoutingPreferenceRule GetRule(RoutingPreferenceRuleGroupType groupType, int index) => _rules[groupType][index];
        public void Dispose() { }
    }






    public partial class ViewOrientation3D : IDisposable
    {
        /// <summary>
        /// The directions are only normalized here, with no check that they are perpendicular;
        /// Revit throws an ArgumentException when they are not.
        /// </summary>
        public ViewOrientation3D(XYZ eyePosition, XYZ upDirection, XYZ forwardDirection)
        {
            EyePosition = eyePosition;
            UpDirection = upDirection.Normalize();
            ForwardDirection = forwardDirection.Normalize();
        }
        public XYZ EyePosition { get; }
        public XYZ UpDirection { get; }
        public XYZ ForwardDirection { get; }
        public void Dispose() { }
    }

}
