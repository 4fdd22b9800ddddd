/*
 * Wraps a ReferenceWithContext, a hit found by Revit ray casting, exposing its distance and the
 * reference that was hit.
 */
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;

namespace BrineRen.Revit {
    public class ReferenceWithContextWrapper : IReferenceWithContext {
		#region FIELDS
		private ReferenceWithContext _rwc;
		#endregion

		#region CONSTRUCTORS
		public ReferenceWithContextWrapper(ReferenceWithContext rwc) {
			_rwc = rwc;
		}
		#endregion

		#region PROPERTIES
		public ReferenceWithContext WrappedValue => _rwc;

		/// <summary>
		/// The distance from the ray origin to the hit, in Revit internal units.
		/// </summary>
		public double Proximity => _rwc.Proximity;
		#endregion

		#region METHODS
		public IReference GetReference() {
			return new ReferenceWrapper(_rwc.GetReference());
		}
		#endregion
	}
}
