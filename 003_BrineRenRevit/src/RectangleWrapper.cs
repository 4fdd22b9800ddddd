using Autodesk.Revit.DB;
using BrineRen.RevitCommon;

namespace BrineRen.Revit {
    /// <summary>
    /// Wraps a Rectangle. The parameterless constructor gives a wrapper holding null, which is
    /// useful only as a factory for New.
    /// </summary>
    public class RectangleWrapper : IRectangle, IStaticRectangle {
		#region FIELDS
#pragma warning disable IDE1006 // Naming Styles
		private readonly Rectangle _rectangle;
#pragma warning restore IDE1006 // Naming Styles
		#endregion
		#region Constructors
		public RectangleWrapper() : this(null) {

		}
		public RectangleWrapper(Rectangle rectangle) => _rectangle = rectangle;
		#endregion

		#region PROPERTIES
		public Rectangle WrappedValue => _rectangle;
		#endregion

		#region METHODS
		public IRectangle New() => new RectangleWrapper(new Rectangle());
		public IRectangle New(IRectangle rect) => new RectangleWrapper(new Rectangle(((RectangleWrapper)rect).WrappedValue));
		public IRectangle New(int left, int top, int right, int bottom) => new RectangleWrapper(new Rectangle(left, top, right, bottom));
		#endregion

		/// <summary>
		/// These auto-properties are not linked to the wrapped Rectangle. Reading or setting them
		/// never touches it.
		/// </summary>
		public int Bottom { get; set; }
		public int Left { get; set; }
		public int Right { get; set; }
		public int Top { get; set; }
	}
}
