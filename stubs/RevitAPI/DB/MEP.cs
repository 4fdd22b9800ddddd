// Stand-in for the Revit API (host program, not rebuilt): MEP curves' connectors, the MEP model of
// family instances, and the element classes of the Plumbing and Electrical namespaces.
using System.Linq;

namespace Autodesk.Revit.DB
{
    public partial class MEPCurve
    {
        private ConnectorManager _connectors;
        public ConnectorManager ConnectorManager => _connectors ?? (_connectors = new ConnectorManager());
    }

    public partial class MEPModel
    {
        public ConnectorManager ConnectorManager { get; } = new ConnectorManager();
    }
}

namespace Autodesk.Revit.DB.Plumbing
{
    public partial class Pipe : MEPCurve { }
    public partial class PipeType : MEPCurveType { }
    public partial class FlexPipe : MEPCurve { }
    public partial class FlexPipeType : MEPCurveType { }
    public partial class FluidType : ElementType { }
}

namespace Autodesk.Revit.DB.Electrical
{
    public partial class Wire : MEPCurve { }
}

