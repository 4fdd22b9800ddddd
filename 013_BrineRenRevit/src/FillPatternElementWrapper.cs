/*
 * Adapts a Revit FillPatternElement to IFillPatternElement and keeps it in the base class's
 * _element field. Fill patterns are wrapped in FillPatternWrapper on the way out and unwrapped by
 * a cast on the way in.
 */
namespace BrineRen.Revit
{
	public class FillPatternElementWrapper : ElementWrapper, BrineRen.RevitCommon.IFillPatternElement
	{
		/// <summary>
		/// Typed view of the base _element field. The getter uses "as", so it yields null whenever
		/// _element holds anything other than a FillPatternElement.
		/// </summary>
		protected Autodesk.Revit.DB.FillPatternElement _fillPatternElement
		{ 
			get => _element as Autodesk.Revit.DB.FillPatternElement;
			set => _element = value;
		}
		public FillPatternElementWrapper(Autodesk.Revit.DB.FillPatternElement FillPatternElement)
		{
			_fillPatternElement = FillPatternElement;
		}
        public Autodesk.Revit.DB.FillPatternElement WrappedValue
        {
			get => _fillPatternElement;
        }

        public BrineRen.RevitCommon.IFillPattern GetFillPattern()
		{
			// Each call returns a new wrapper around the pattern Revit returns.
			return new FillPatternWrapper(_fillPatternElement.GetFillPattern());
		}

		public void SetFillPattern(BrineRen.RevitCommon.IFillPattern fillPattern)
		{
			// The cast accepts only a FillPatternWrapper. Any other IFillPattern implementation
			// throws InvalidCastException before Revit is called.
			_fillPatternElement.SetFillPattern(((FillPatternWrapper)fillPattern).WrappedValue);
		}


	}
}
