/*
 * Wraps a Revit ConnectorSet and presents its contents as a list of ConnectorWrapper objects built
 * on demand.
 */
using System.Collections.Generic;
using BrineRen.RevitCommon;
using Autodesk.Revit.DB;

namespace BrineRen.Revit
{
    public class ConnectorSetWrapper : IConnectorSet
    {
        private Autodesk.Revit.DB.ConnectorSet _connectors;
        public ConnectorSetWrapper(Autodesk.Revit.DB.ConnectorSet connectors)
        {
            _connectors = connectors;
        }

        public IList<IConnector> Connectors
        {
            get
            {
                // A new list is built on every read, so repeated access walks the Revit set again.
                var cList = new List<IConnector>();
                var conn = _connectors.ForwardIterator();
                while (conn.MoveNext())
                {
                    // The `as` cast turns any non-Connector item into null, which is then wrapped
                    // as a wrapper around null.
                    cList.Add(new ConnectorWrapper(conn.Current as Connector));
                }
                return cList;
            }
        }
    }
}
