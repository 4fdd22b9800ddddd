/*
 * Exposes a Revit Phase through ElementWrapper, which stores it as the base element.
 */
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;

namespace BrineRen.Revit {
    public class PhaseWrapper : ElementWrapper, IPhase {
		#region FIELDS
#pragma warning disable IDE1006 // Naming Styles
		/// <summary>
		/// Views the base's stored element as a Phase. Reads yield null if that element is another
		/// type, and writes replace the base element.
		/// </summary>
		protected Phase _phase { get => _element as Phase; set => _element = value; }
#pragma warning restore IDE1006 // Naming Styles
		#endregion

		#region Constructors
		public PhaseWrapper(Phase phase) : base(phase) {
		}
		#endregion

		#region PROPERTIES
		public Phase WrappedValue => _phase;
        #endregion
    }
}
