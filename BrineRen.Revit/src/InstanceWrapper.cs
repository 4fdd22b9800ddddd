/*
 * Wraps a Revit Instance by storing it in ElementWrapper's element field. Because _instance views
 * that same field, subclasses all share one wrapped object.
 */
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class InstanceWrapper : ElementWrapper, IInstance
    {
        protected Autodesk.Revit.DB.Instance _instance { get { return _element as Autodesk.Revit.DB.Instance; } set { _element = value; } }

        public InstanceWrapper(Autodesk.Revit.DB.Instance instance) : base(instance)
        {
        }
        
        public Autodesk.Revit.DB.Instance WrappedValue { get { return _instance; } }
    }
}
