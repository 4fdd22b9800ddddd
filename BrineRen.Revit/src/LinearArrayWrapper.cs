/*
 * Wraps a Revit LinearArray and also exposes LinearArray's static operations, so one class serves
 * both ILinearArray and IStaticLinearArray. Instance members read the array held in
 * BaseArrayWrapper's field. The creation, arraying and validation methods ignore that field: they
 * only unwrap their arguments, call the matching static Revit method and wrap the results. Every
 * wrapped argument is converted with 'as', so passing a different implementation of an interface
 * yields null and a NullReferenceException when its WrappedValue is read.
 */
using System.Collections.Generic;
using System.Linq;
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Enums;

namespace BrineRen.Revit
{
    public class LinearArrayWrapper : BaseArrayWrapper, ILinearArray, IStaticLinearArray
    {
        protected Autodesk.Revit.DB.LinearArray _linearArray
        {
            get
            {
                return _baseArray as Autodesk.Revit.DB.LinearArray;
            }
            set
            {
                _baseArray = value;
            }
        }

        public LinearArrayWrapper(Autodesk.Revit.DB.LinearArray linearArray) : base(linearArray)
        {
        }
        public Autodesk.Revit.DB.LinearArray WrappedValue
        {
            get
            {
                return _linearArray;
            }
        }
        /// <summary>
        /// Overrides the base member count and writes straight through to the Revit array.
        /// </summary>
        public override int NumMembers { get => _linearArray.NumMembers; set => _linearArray.NumMembers = value; }
        public override ICollection<IElementId> GetCopiedMemberIds()
        {
            // Each Revit id becomes a new ElementIdWrapper in a fresh list, so changing the
            // returned collection does not change Revit's collection.
            return _linearArray.GetCopiedMemberIds().Select(x => new ElementIdWrapper(x)).Cast<IElementId>().ToList();
        }

        public override ICollection<IElementId> GetOriginalMemberIds()
        {
            return _linearArray.GetOriginalMemberIds()
                .Select(x => new ElementIdWrapper(x)).Cast<IElementId>().ToList();
        }

        public ICollection<IElementId> ArrayElementsWithoutAssociation(IDocument aDoc, IView dBView, ICollection<IElementId> ids, int count, IXYZ translationToAnchorMember, ArrayAnchorMember anchorMember)
        {
            // Arrays the elements through Revit's static method. The anchor member enum is cast
            // numerically, and the returned ids are wrapped into a new list.
            return Autodesk.Revit.DB.LinearArray.ArrayElementsWithoutAssociation(
                (aDoc as DocumentWrapper).WrappedValue,
                (dBView as ViewWrapper).WrappedValue,
                ids.Select(x => (x as ElementIdWrapper).WrappedValue).Cast<Autodesk.Revit.DB.ElementId>().ToList(),
                count,
                (translationToAnchorMember as XYZWrapper).WrappedValue,
                (Autodesk.Revit.DB.ArrayAnchorMember)anchorMember)
                .ToList()
                .Select(x => new ElementIdWrapper(x))
                .Cast<IElementId>()
                .ToList();
        }

        public ICollection<IElementId> ArrayElementWithoutAssociation(IDocument aDoc, IView dBView, IElementId id, int count, IXYZ translationToAnchorMember, ArrayAnchorMember anchorMember)
        {
            // Single-element counterpart of ArrayElementsWithoutAssociation, with the same
            // conversions.
            return Autodesk.Revit.DB.LinearArray.ArrayElementWithoutAssociation(
                (aDoc as DocumentWrapper).WrappedValue,
                (dBView as ViewWrapper).WrappedValue,
                (id as ElementIdWrapper).WrappedValue,
                count,
                (translationToAnchorMember as XYZWrapper).WrappedValue,
                (Autodesk.Revit.DB.ArrayAnchorMember)anchorMember)
                .ToList()
                .Select(x => new ElementIdWrapper(x))
                .Cast<IElementId>()
                .ToList();
        }

        public ILinearArray Create(IDocument aDoc, IView dBView, IElementId id, int count, IXYZ translationToAnchorMember, ArrayAnchorMember anchorMember)
        {
            // Creates a new Revit linear array from one element and wraps it. The wrapper instance
            // this is called on takes no part in the call.
            return new LinearArrayWrapper(Autodesk.Revit.DB.LinearArray.Create(
                (aDoc as DocumentWrapper).WrappedValue,
                (dBView as ViewWrapper).WrappedValue,
                (id as ElementIdWrapper).WrappedValue,
                count,
                (translationToAnchorMember as XYZWrapper).WrappedValue,
                (Autodesk.Revit.DB.ArrayAnchorMember)anchorMember));
        }

        public ILinearArray Create(IDocument aDoc, IView dBView, ICollection<IElementId> ids, int count, IXYZ translationToAnchorMember, ArrayAnchorMember anchorMember)
        {
            // Collection overload of Create. The ids are unwrapped into a list before the call.
            return new LinearArrayWrapper(Autodesk.Revit.DB.LinearArray.Create(
                (aDoc as DocumentWrapper).WrappedValue,
                (dBView as ViewWrapper).WrappedValue,
                ids.Select(x => (x as ElementIdWrapper).WrappedValue).ToList(),
                count,
                (translationToAnchorMember as XYZWrapper).WrappedValue,
                (Autodesk.Revit.DB.ArrayAnchorMember)anchorMember));
        }

        public bool IsElementArrayable(IDocument aDoc, IElementId id)
        {
            // Pure pass-through that lets callers check an element before calling Create.
            return Autodesk.Revit.DB.LinearArray.IsElementArrayable(
                (aDoc as DocumentWrapper).WrappedValue,
                (id as ElementIdWrapper).WrappedValue);
        }

        public bool IsValidArraySize(int count)
        {
            // Forwards the count check to Revit, so a count can be validated before Create or the
            // arraying methods are called.
            return Autodesk.Revit.DB.LinearArray.IsValidArraySize(count);
        }
    }
}
