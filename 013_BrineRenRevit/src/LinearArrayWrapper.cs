/*
 * Adapts a Revit LinearArray to ILinearArray. Instance members read the array stored in
 * BaseArrayWrapper's field through a typed view. The members in the static region forward to
 * Revit's static LinearArray methods and never touch the wrapped array, so they can be called on
 * any instance. Common arguments are unwrapped with direct casts, except in IsElementArrayable,
 * which uses as. Every id list that comes back is rebuilt as a new list of ElementIdWrappers, and
 * each Create result is wrapped in a new LinearArrayWrapper.
 */
using System.Collections.Generic;
using System.Linq;
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Enums;

namespace BrineRen.Revit
{
	public class LinearArrayWrapper : BaseArrayWrapper, BrineRen.RevitCommon.ILinearArray
	{	
		/// <summary>
		/// Null if the base array is not a LinearArray, and then every instance member below throws
		/// NullReferenceException.
		/// </summary>
		protected global::Autodesk.Revit.DB.LinearArray _linearArray
		{
			get
			{
				return _baseArray as global::Autodesk.Revit.DB.LinearArray;
			}
			set
			{
				_baseArray = value;
			}
		}

		public LinearArrayWrapper(global::Autodesk.Revit.DB.LinearArray linearArray) : base(linearArray)
		{

		}

		public global::Autodesk.Revit.DB.LinearArray WrappedValue => _linearArray;

		/// <summary>
		/// Both get and set go to the Revit array; IsValidArraySize below can test a count before
		/// it is assigned.
		/// </summary>
		public override int NumMembers { get => _linearArray.NumMembers; set => _linearArray.NumMembers = value; }

		public override ICollection<IElementId> GetCopiedMemberIds()
		{
			// Cast<IElementId> is needed because a List<ElementIdWrapper> is not an
			// ICollection<IElementId>, as generic collections are not covariant.
			return _linearArray.GetCopiedMemberIds().Select(x => new ElementIdWrapper(x)).Cast<IElementId>().ToList();
		}

		public override ICollection<IElementId> GetOriginalMemberIds()
		{
			return _linearArray.GetOriginalMemberIds().Select(x => new ElementIdWrapper(x)).Cast<IElementId>().ToList();
		}

		// Static LinearArray methods
	# region Static LinearArray methods

		public ICollection<IElementId> ArrayElementsWithoutAssociation(IDocument aDoc, IView dBView, ICollection<IElementId> ids, int count, IXYZ translationToAnchorMember, ArrayAnchorMember anchorMember)
		{
			// Copies the input id collection into a List of Revit ids, forwards the count, offset
			// vector and anchor cast to Revit's enum, and returns Revit's resulting ids as
			// wrappers.
			return global::Autodesk.Revit.DB.LinearArray.ArrayElementsWithoutAssociation(((DocumentWrapper)aDoc).WrappedValue, ((ViewWrapper)dBView).WrappedValue, ids.Select(x => ((ElementIdWrapper)x).WrappedValue).ToList(), count, ((XYZWrapper)translationToAnchorMember).WrappedValue, (global::Autodesk.Revit.DB.ArrayAnchorMember)anchorMember)
				.Select(x => new ElementIdWrapper(x)).Cast<IElementId>().ToList();
		}

		public ICollection<IElementId> ArrayElementWithoutAssociation(IDocument aDoc, IView dBView, IElementId id, int count, IXYZ translationToAnchorMember, ArrayAnchorMember anchorMember)
		{
			// Same as the collection overload, except that a single id is passed to Revit.
			return global::Autodesk.Revit.DB.LinearArray.ArrayElementWithoutAssociation(((DocumentWrapper)aDoc).WrappedValue, ((ViewWrapper)dBView).WrappedValue, ((ElementIdWrapper)id).WrappedValue, count, ((XYZWrapper)translationToAnchorMember).WrappedValue, (global::Autodesk.Revit.DB.ArrayAnchorMember)anchorMember)
				.Select(x => new ElementIdWrapper(x)).Cast<IElementId>().ToList();
		}

		public ILinearArray Create(IDocument aDoc, IView dBView, IElementId id, int count, IXYZ translationToAnchorMember, ArrayAnchorMember anchorMember)
		{
			// Wraps the new array Revit creates from one element; it is independent of the
			// instance this is called on.
			return new LinearArrayWrapper(global::Autodesk.Revit.DB.LinearArray.Create(((DocumentWrapper)aDoc).WrappedValue, ((ViewWrapper)dBView).WrappedValue, ((ElementIdWrapper)id).WrappedValue, count, ((XYZWrapper)translationToAnchorMember).WrappedValue, (global::Autodesk.Revit.DB.ArrayAnchorMember)anchorMember));
		}

		public ILinearArray Create(IDocument aDoc, IView dBView, ICollection<IElementId> ids, int count, IXYZ translationToAnchorMember, ArrayAnchorMember anchorMember)
		{
			// The collection overload of Create, which converts the ids to a Revit list first.
			return new LinearArrayWrapper(global::Autodesk.Revit.DB.LinearArray.Create(((DocumentWrapper)aDoc).WrappedValue, ((ViewWrapper)dBView).WrappedValue, ids.Select(x => ((ElementIdWrapper)x).WrappedValue).ToList(), count, ((XYZWrapper)translationToAnchorMember).WrappedValue, (global::Autodesk.Revit.DB.ArrayAnchorMember)anchorMember));
		}

		public bool IsElementArrayable(IDocument aDoc, IElementId id)
		{
			// Uses as casts, so wrong wrapper types throw NullReferenceException here instead of
			// the InvalidCastException raised by the other static methods.
			return global::Autodesk.Revit.DB.LinearArray.IsElementArrayable((aDoc as DocumentWrapper).WrappedValue, (id as ElementIdWrapper).WrappedValue);
		}

		public bool IsValidArraySize(int count)
		{
			// Only the count is checked, so no document or element is needed.
			return global::Autodesk.Revit.DB.LinearArray.IsValidArraySize(count);
		}

    #endregion
	}
}
