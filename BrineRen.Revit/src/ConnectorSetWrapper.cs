/*
 * Turns a Revit ConnectorSet into a list of IConnector wrappers for callers of IConnectorSet.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Enums;

namespace BrineRen.Revit
{
    public class ConnectorSetWrapper : IConnectorSet
    {
        private ConnectorSet _connectors;

        public ConnectorSetWrapper(ConnectorSet connectors)
        {
            _connectors = connectors;
        }

        public IList<IConnector> Connectors
        {
            get
            {
                var list = new List<IConnector>();
                // Each read walks the set from the start with a forward iterator and returns a new
                // list, so the result reflects the set at that moment.
                var iter = _connectors.ForwardIterator();
                while (iter.MoveNext())
                {
                    list.Add(new ConnectorWrapper(iter.Current as Connector));
                }
                return list;
            }
        }
    }
}
