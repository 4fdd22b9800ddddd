using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Enums;

/// <summary>
/// Wraps the Revit GraphicsStyle class
/// </summary>
namespace BrineRen.Revit
{
	/// <summary>
	/// Stores the style in the base class's _element, which _graphicsStyle reads back with an
	/// as-cast.
	/// </summary>
	public class GraphicsStyleWrapper : ElementWrapper, IGraphicsStyle
	{
		#region Class Implementation

		public GraphicsStyleWrapper(Autodesk.Revit.DB.GraphicsStyle element) : base(element) { }
		/// <summary>
		/// Only accepts ElementWrapper instances; other IElement implementations throw
		/// InvalidCastException.
		/// </summary>
		public GraphicsStyleWrapper(IElement element) : base(((ElementWrapper)element).WrappedValue) { }
		/// <summary>
		/// Accepts any Element; if it is not a GraphicsStyle, _graphicsStyle is null and the
		/// properties below throw.
		/// </summary>
		public GraphicsStyleWrapper(Autodesk.Revit.DB.Element element) : base(element) { }
		protected Autodesk.Revit.DB.GraphicsStyle _graphicsStyle { get => _element as Autodesk.Revit.DB.GraphicsStyle; set =>_element = value; }

		/// <summary>
		/// Access to the underlying Revit object
		/// </summary>
		public Autodesk.Revit.DB.GraphicsStyle WrappedValue => _graphicsStyle;

		/// <summary>
		/// GraphicsStyle type.
		/// </summary>
		public GraphicsStyleType GraphicsStyleType
		{
			get
			{
				return (GraphicsStyleType)_graphicsStyle.GraphicsStyleType;
			}
		}

		/// <summary>
		/// Category that the GraphicsStyle is associated with.
		/// </summary>
		public ICategory GraphicsStyleCategory
		{
			get
			{
				// Builds a new CategoryWrapper on each read.
				return new CategoryWrapper(_graphicsStyle.GraphicsStyleCategory);
			}
		}

		#endregion Class Implementation
	}
}
