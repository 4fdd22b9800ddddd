namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's Connector; only the members callers use.
    /// </summary>
    public interface IConnector
    {
        IConnectorSet AllRefs { get; }
        IElement Owner { get; set; }
        ConnectorType ConnectorType { get; }
    }
}
