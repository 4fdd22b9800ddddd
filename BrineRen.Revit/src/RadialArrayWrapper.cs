/*
 * Adapts a Revit RadialArray, which repeats elements around an axis at an angle, to IRadialArray.
 * It also serves as IStaticRadialArray, the entry point to Revit's static RadialArray calls.
 * Instance members forward to the wrapped array. The static-style methods never touch the wrapped
 * array; they unwrap each argument, call RadialArray's static method, and wrap the result. Id
 * results always come back as newly built lists of new ElementIdWrapper objects.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;
using System.Linq;
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Enums;
using ArrayAnchorMember = BrineRen.RevitCommon.Enums.ArrayAnchorMember;

namespace BrineRen.Revit {
    public class RadialArrayWrapper : BaseArrayWrapper, IRadialArray, IStaticRadialArray {
		#region FIELDS
#pragma warning disable IDE1006 // Naming Styles
		protected RadialArray _radialArray { get => _baseArray as RadialArray; set => _baseArray = value; }
#pragma warning restore IDE1006 // Naming Styles
		#endregion

		#region Constructors
		public RadialArrayWrapper(RadialArray radialArray) : base(radialArray) {
		}
		#endregion

		#region PROPERTIES
		public RadialArray WrappedValue => _radialArray;
		/// <summary>
		/// Overrides the base member and forwards both ways, so assigning a count asks Revit to
		/// resize the array within the current transaction.
		/// </summary>
		public override int NumMembers {
			get => _radialArray.NumMembers;
			set => _radialArray.NumMembers = value;
		}
		#endregion

		#region METHODS
		public override ICollection<IElementId> GetCopiedMemberIds() {
			// Builds a new list each call, so edits to the returned collection do not reach the
			// array. GetOriginalMemberIds works the same way.
			return _radialArray.GetCopiedMemberIds().Select(x => new ElementIdWrapper(x)).Cast<IElementId>().ToList();
		}

		public override ICollection<IElementId> GetOriginalMemberIds() {
			return _radialArray.GetOriginalMemberIds().Select(x => new ElementIdWrapper(x)).Cast<IElementId>().ToList();
		}

		public ICollection<IElementId> ArrayElementsWithoutAssociation(IDocument aDoc, IView dBView, ICollection<IElementId> ids, int count, ILine axis, double angle, ArrayAnchorMember anchorMember) {
			// Every wrapper argument is unwrapped by direct cast, so each must be this library's
			// own wrapper type. The anchor enum is converted by integer value. The copies Revit
			// makes are returned as wrapped ids, with no array element grouping them.
			return RadialArray.ArrayElementsWithoutAssociation(((DocumentWrapper)aDoc).WrappedValue, ((ViewWrapper)dBView).WrappedValue, ids.Select(x => ((ElementIdWrapper)x).WrappedValue).ToList(), count, ((LineWrapper)axis).WrappedValue, angle, (Autodesk.Revit.DB.ArrayAnchorMember)anchorMember).Select(x => new ElementIdWrapper(x)).Cast<IElementId>().ToList();
		}

		public ICollection<IElementId> ArrayElementWithoutAssociation(IDocument aDoc, IView dBView, IElementId id, int count, ILine axis, double angle, ArrayAnchorMember anchorMember) {
			// The single-id form of the call above, with the same casts and result shape.
			return RadialArray.ArrayElementWithoutAssociation(((DocumentWrapper)aDoc).WrappedValue, ((ViewWrapper)dBView).WrappedValue, ((ElementIdWrapper)id).WrappedValue, count, ((LineWrapper)axis).WrappedValue, angle, (Autodesk.Revit.DB.ArrayAnchorMember)anchorMember).Select(x => new ElementIdWrapper(x)).Cast<IElementId>().ToList();
		}

		public IRadialArray Create(IDocument aDoc, IView dBView, IElementId id, int count, ILine axis, double angle, ArrayAnchorMember anchorMember) {
			// Creates and wraps a new array element built from one id. count goes to Revit as
			// given, so IsValidArraySize can be checked first.
			return new RadialArrayWrapper(RadialArray.Create(((DocumentWrapper)aDoc).WrappedValue, ((ViewWrapper)dBView).WrappedValue, ((ElementIdWrapper)id).WrappedValue, count, ((LineWrapper)axis).WrappedValue, angle, (Autodesk.Revit.DB.ArrayAnchorMember)anchorMember));
		}

		public IRadialArray Create(IDocument aDoc, IView dBView, ICollection<IElementId> ids, int count, ILine axis, double angle, ArrayAnchorMember anchorMember) {
			// Same as the single-id overload, except the ids are unwrapped into a List before the
			// call.
			return new RadialArrayWrapper(RadialArray.Create(((DocumentWrapper)aDoc).WrappedValue, ((ViewWrapper)dBView).WrappedValue, ids.Select(x => ((ElementIdWrapper)x).WrappedValue).ToList(), count, ((LineWrapper)axis).WrappedValue, angle, (Autodesk.Revit.DB.ArrayAnchorMember)anchorMember));
		}

		public bool IsValidArraySize(int count) {
			// Uses no state of this wrapper, so it works on a wrapper around any array.
			return RadialArray.IsValidArraySize(count);
		}
		#endregion
	}
}
