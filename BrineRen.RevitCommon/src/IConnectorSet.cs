using System.Collections.Generic;

namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's ConnectorSet; only the members callers use.
    /// </summary>
    public interface IConnectorSet
    {
        IList<IConnector> Connectors { get; }
    }
}
