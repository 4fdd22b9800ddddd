/*
 * Narrows the general element wrapper to Revit's CombinableElement. It adds nothing beyond a typed
 * view of the stored element.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Visual;
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Enums;

namespace BrineRen.Revit
{
    /// <summary>
    ///  Wraps the CombinableElement class
    /// </summary>
    public class CombinableElementWrapper : ElementWrapper, ICombinableElement
    {
        public CombinableElementWrapper(CombinableElement element) : base(element)
        {
        }

        public CombinableElement WrappedValue => _element as CombinableElement;
    }
}
