/*
 * Wraps a Revit Connector behind IConnector: its type is translated into the RevitCommon
 * ConnectorType, while its references and owner are wrapped on demand.
 */
using System;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class ConnectorWrapper : IConnector
    {
        private Autodesk.Revit.DB.Connector _connector;
        public ConnectorWrapper(Autodesk.Revit.DB.Connector connector)
        {
            _connector = connector;
        }
        /// <summary>
        /// Implemented explicitly, so ConnectorType is reachable only through an IConnector
        /// reference, not through a ConnectorWrapper variable.
        /// </summary>
        ConnectorType IConnector.ConnectorType
        {
            get
            {
                // Each Revit value is mapped by name to the local enum member of the same name,
                // for example Revit End to local End, so the two enums need not share numbers.
                switch (_connector.ConnectorType)
                {
                    case Autodesk.Revit.DB.ConnectorType.Invalid:
                        return ConnectorType.Invalid;
                    case Autodesk.Revit.DB.ConnectorType.End:
                        return ConnectorType.End;
                    case Autodesk.Revit.DB.ConnectorType.Curve:
                        return ConnectorType.Curve;
                    case Autodesk.Revit.DB.ConnectorType.Surface:
                        return ConnectorType.Surface;
                    case Autodesk.Revit.DB.ConnectorType.Logical:
                        return ConnectorType.Logical;
                    case Autodesk.Revit.DB.ConnectorType.Reference:
                        return ConnectorType.Reference;
                    case Autodesk.Revit.DB.ConnectorType.Physical:
                        return ConnectorType.Physical;
                    case Autodesk.Revit.DB.ConnectorType.NonEnd:
                        return ConnectorType.NonEnd;
                    case Autodesk.Revit.DB.ConnectorType.EndSurface:
                        return ConnectorType.EndSurface;
                    case Autodesk.Revit.DB.ConnectorType.MasterSurface:
                        return ConnectorType.MasterSurface;
                    case Autodesk.Revit.DB.ConnectorType.AllModes:
                        return ConnectorType.AllModes;
                    case Autodesk.Revit.DB.ConnectorType.Family:
                        return ConnectorType.Family;
                    // Any Revit value not listed above throws a plain Exception with no message,
                    // so adding a Revit connector type needs a matching case here.
                    default:
                        throw new Exception();
                }
            }
        }

        public IConnectorSet AllRefs
        {
            get
            {
                // Each read wraps the Revit set again; ConnectorSetWrapper then builds its list
                // when Connectors is read.
                return new ConnectorSetWrapper(_connector.AllRefs);
            }
        }

        /// <summary>
        /// The owner is always wrapped as a plain ElementWrapper, never a more specific element
        /// wrapper, and a new one is built on each read.
        /// </summary>
        public IElement Owner { get => new ElementWrapper(_connector.Owner); set => throw new NotImplementedException(); }
    }
}
