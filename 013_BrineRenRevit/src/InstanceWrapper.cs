/*
 * Exposes a Revit Instance through IInstance, storing it in ElementWrapper's element field.
 */
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class InstanceWrapper : ElementWrapper, IInstance
    {
        /// <summary>
        /// Casts with as, so a non-Instance element reads as null.
        /// </summary>
        protected global::Autodesk.Revit.DB.Instance _instance { get => _element as global::Autodesk.Revit.DB.Instance; set => _element = value; }

        public InstanceWrapper(global::Autodesk.Revit.DB.Instance instance) : base(instance)
        {

        }

        public global::Autodesk.Revit.DB.Instance WrappedValue => _instance;
    }
}
