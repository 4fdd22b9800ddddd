using BrineRen.RevitCommon;

/// <summary>
/// Wraps the Revit FillPatternElement class
/// </summary>
namespace BrineRen.Revit
{
	/// <summary>
	/// Holds the Revit element in the base class's _element field, so base members and this class
	/// see the same object.
	/// </summary>
	public class FillPatternElementWrapper : ElementWrapper, IFillPatternElement
	{
		#region Class Implementation

		protected Autodesk.Revit.DB.FillPatternElement _fillPatternElement
		{
			// Yields null, not an exception, when _element holds an element of another type.
			get => _element as Autodesk.Revit.DB.FillPatternElement;
			set => _element = value;
		}

		public FillPatternElementWrapper(Autodesk.Revit.DB.FillPatternElement FillPatternElement)
		{
			_fillPatternElement = FillPatternElement;
		}

		/// <summary>
		/// Access to the underlying Revit object
		/// </summary>
		public Autodesk.Revit.DB.FillPatternElement WrappedValue => _fillPatternElement;

		/// <summary>
		/// Return the geometric pattern contained in this fill pattern Element.
		/// </summary>
		/// <returns></returns>
		public IFillPattern GetFillPattern()
		{
			// Builds a new wrapper on each call, so two calls return distinct wrapper objects.
			return new FillPatternWrapper(_fillPatternElement.GetFillPattern());
		}

		/// <summary>
		/// Set the geometric pattern contained in this fill pattern Element.
		/// </summary>
		/// <param name="fillPattern"></param>
		public void SetFillPattern(IFillPattern fillPattern)
		{
			// Only accepts FillPatternWrapper instances; any other IFillPattern implementation
			// throws InvalidCastException.
			_fillPatternElement.SetFillPattern(((FillPatternWrapper)fillPattern).WrappedValue);
		}

		#endregion Class Implementation
	}
}
