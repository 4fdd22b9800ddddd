/*
 * Wraps Revit's Rectangle, an integer edge box, and also acts as a factory. An instance made with
 * the parameterless constructor holds no rectangle, and its New methods return wrappers around
 * newly built Rectangles.
 */
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;

namespace BrineRen.Revit {
    public class RectangleWrapper : IRectangle, IStaticRectangle {
		#region FIELDS
#pragma warning disable IDE1006 // Naming Styles
		private readonly Rectangle _rectangle;
#pragma warning restore IDE1006 // Naming Styles
		#endregion
		#region Constructors
		/// <summary>
		/// Leaves the wrapped rectangle null. On such an instance only the New methods are usable,
		/// because the edge properties dereference it.
		/// </summary>
		public RectangleWrapper() : this(null) {

		}
		public RectangleWrapper(Rectangle rectangle) => _rectangle = rectangle;
		#endregion

		#region PROPERTIES
		public Rectangle WrappedValue => _rectangle;
		#endregion

		#region METHODS
		public IRectangle New() => new RectangleWrapper(new Rectangle());
		/// <summary>
		/// rect must be a RectangleWrapper. Its Rectangle is passed to the Rectangle constructor
		/// that takes another rectangle, and the result goes into a new wrapper.
		/// </summary>
		public IRectangle New(IRectangle rect) => new RectangleWrapper(new Rectangle(((RectangleWrapper)rect).WrappedValue));
		/// <summary>
		/// Arguments go in the order left, top, right, bottom. For example, New(0, 0, 100, 50)
		/// gives Left 0, Top 0, Right 100 and Bottom 50.
		/// </summary>
		public IRectangle New(int left, int top, int right, int bottom) => new RectangleWrapper(new Rectangle(left, top, right, bottom));
		#endregion

		/// <summary>
		/// These properties read and write the edges of the wrapped Rectangle.
		/// </summary>
		public int Bottom { get => _rectangle.Bottom; set => _rectangle.Bottom = value; }
		public int Left { get => _rectangle.Left; set => _rectangle.Left = value; }
		public int Right { get => _rectangle.Right; set => _rectangle.Right = value; }
		public int Top { get => _rectangle.Top; set => _rectangle.Top = value; }
	}
}
