/*
 * Forwards Wrap to a new RevitFactory on each call and returns whatever wrapper it produces, typed
 * as object.
 */
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.UI;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class WrapperFactory : IWrapperFactory
    {
        public object Wrap(object value) => new RevitFactory().Wrap(value);
    }
}
