/*
 * Abstract base for array element wrappers: keeps the Revit BaseArray in ElementWrapper's _element
 * field and exposes its label parameter. Subclasses must supply the member count and the copied
 * and original member ids.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public abstract class BaseArrayWrapper : ElementWrapper , IBaseArray
    {
        public abstract int NumMembers
        {
            get;
            set;
        }

        /// <summary>
        /// Typed view of the inherited _element field; the constructor stores the BaseArray there.
        /// </summary>
        protected Autodesk.Revit.DB.BaseArray _baseArray { get { return _element as Autodesk.Revit.DB.BaseArray; } set { _element = value; } }
        public BaseArrayWrapper(Autodesk.Revit.DB.BaseArray baseArray): base(baseArray)
        {

        }

        public Autodesk.Revit.DB.BaseArray WrappedValue => _baseArray;

        /// <summary>
        /// Each read builds a new FamilyParameterWrapper. The setter needs a
        /// FamilyParameterWrapper; any other IFamilyParameter gives null from the `as` cast and a
        /// NullReferenceException.
        /// </summary>
        public IFamilyParameter Label { get => new FamilyParameterWrapper(_baseArray.Label); set => _baseArray.Label = (value as FamilyParameterWrapper).WrappedValue ; }

        public abstract ICollection<IElementId> GetCopiedMemberIds();
        public abstract ICollection<IElementId> GetOriginalMemberIds();
    }
}
