/*
 * Adapts a Revit MEP Connector to IConnector. Its connector type is mapped onto the common enum
 * member by member, its references are wrapped as a connector set, and its owner is wrapped as an
 * element.
 */
using Autodesk.Revit.DB;

using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Enums;
namespace BrineRen.Revit
{
    public class ConnectorWrapper : IConnector
    {
        private Connector _connector;

        public ConnectorWrapper(Connector connector)
        {
            _connector = connector;
        }

        /// <summary>
        /// This is an explicit implementation, so it is reachable only through an IConnector
        /// reference. Each Revit value is matched by name rather than cast, so the common enum's
        /// numbers need not agree with Revit's.
        /// </summary>
        RevitCommon.ConnectorType IConnector.ConnectorType
        {
            get
            {
                switch(_connector.ConnectorType)
                {
                    case Autodesk.Revit.DB.ConnectorType.AllModes:
                        return RevitCommon.ConnectorType.AllModes;
                    case Autodesk.Revit.DB.ConnectorType.Curve:
                        return RevitCommon.ConnectorType.Curve;
                    case Autodesk.Revit.DB.ConnectorType.End:
                        return RevitCommon.ConnectorType.End;
                    case Autodesk.Revit.DB.ConnectorType.EndSurface:
                        return RevitCommon.ConnectorType.EndSurface;
                    case Autodesk.Revit.DB.ConnectorType.AnyEnd:
                        return RevitCommon.ConnectorType.AnyEnd;
                    case Autodesk.Revit.DB.ConnectorType.Invalid:
                        return RevitCommon.ConnectorType.Invalid;
                    case Autodesk.Revit.DB.ConnectorType.Reference:
                        return RevitCommon.ConnectorType.Reference;
                    case Autodesk.Revit.DB.ConnectorType.Logical:
                        return RevitCommon.ConnectorType.Logical;
                    case Autodesk.Revit.DB.ConnectorType.Family:
                        return RevitCommon.ConnectorType.Family;
                    case Autodesk.Revit.DB.ConnectorType.Physical:
                        return RevitCommon.ConnectorType.Physical;
                    case Autodesk.Revit.DB.ConnectorType.NodeReference:
                        return RevitCommon.ConnectorType.NodeReference;
                    case Autodesk.Revit.DB.ConnectorType.MasterSurface:
                        return RevitCommon.ConnectorType.MasterSurface;
                    default:
                        // Any value not listed above throws a bare System.Exception instead of
                        // returning.
                        throw new System.Exception();
                }
            }
        }
        /// <summary>
        /// Each read wraps the current references in a new set wrapper.
        /// </summary>
        public IConnectorSet AllRefs => new ConnectorSetWrapper(_connector.AllRefs);
        public IElement Owner
        {
            get => new ElementWrapper(_connector.Owner);
            // Owner is read-only here, and assigning to it always throws NotSupportedException.
            set => throw new System.NotSupportedException();
        }
    }
}
