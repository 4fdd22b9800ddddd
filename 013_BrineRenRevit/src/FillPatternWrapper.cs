/*
 * Puts a Revit FillPattern behind IFillPattern and forwards every member to the held object. Fill
 * grids are wrapped as FillGridWrapper when read and unwrapped by casting when written. For that
 * reason the setters and IsEqual work only with the concrete wrapper types from this assembly.
 * Enum properties convert between the common and Revit enum types by casting, so they depend on
 * the two enums having matching numeric values.
 */
using System.Collections.Generic;
using System.Linq;

namespace BrineRen.Revit
{
	public class FillPatternWrapper : BrineRen.RevitCommon.IFillPattern
	{
		protected Autodesk.Revit.DB.FillPattern _fillPattern;
		public FillPatternWrapper(Autodesk.Revit.DB.FillPattern fillPattern)
		{
			_fillPattern = fillPattern;
		}
        public Autodesk.Revit.DB.FillPattern WrappedValue
        {
			get => _fillPattern;
        }
        public bool ExpandDots()
		{
			return _fillPattern.ExpandDots();
		}

		public BrineRen.RevitCommon.IFillGrid GetFillGrid(int gridIdx)
		{
			// Returns a fresh wrapper on every call, so two calls with the same index give
			// distinct wrapper objects.
			return new FillGridWrapper(_fillPattern.GetFillGrid(gridIdx));
		}

		public IList<BrineRen.RevitCommon.IFillGrid> GetFillGrids()
		{
			// Builds a new list on each call. Adding or removing items in the returned list does
			// not change the pattern until the list is passed to SetFillGrids.
			return _fillPattern.GetFillGrids().Select(x => (BrineRen.RevitCommon.IFillGrid)new FillGridWrapper(x)).ToList();
		}

		public bool IsEqual(BrineRen.RevitCommon.IFillPattern other)
		{
			// The other pattern must be a FillPatternWrapper, because the comparison runs on the
			// unwrapped Revit objects.
			return _fillPattern.IsEqual(((FillPatternWrapper)other).WrappedValue);
		}

		public void SetFillGrid(int gridIdx, BrineRen.RevitCommon.IFillGrid fillGrid)
		{
			_fillPattern.SetFillGrid(gridIdx, ((FillGridWrapper)fillGrid).WrappedValue);
		}

		public void SetFillGrids(IList<BrineRen.RevitCommon.IFillGrid> fillGrids)
		{
			// ToList runs every cast before Revit is called. If any item is not a FillGridWrapper,
			// InvalidCastException is thrown and the pattern's grids stay unchanged.
			_fillPattern.SetFillGrids(fillGrids.Select(x => ((FillGridWrapper)x).WrappedValue).ToList());
		}

		public int GridCount => _fillPattern.GridCount;

		/// <summary>
		/// Both directions cast by numeric value, so a value with no match in the other enum passes
		/// through unchecked.
		/// </summary>
		public BrineRen.RevitCommon.FillPatternHostOrientation HostOrientation { get => (BrineRen.RevitCommon.FillPatternHostOrientation)_fillPattern.HostOrientation; set => _fillPattern.HostOrientation = (Autodesk.Revit.DB.FillPatternHostOrientation)value; }
		public bool IsSolidFill => _fillPattern.IsSolidFill;

		public bool IsValidObject => _fillPattern.IsValidObject;

		public double LengthPerArea => _fillPattern.LengthPerArea;

		public double LinesPerLength => _fillPattern.LinesPerLength;

		public string Name { get => _fillPattern.Name; set => _fillPattern.Name = value; }
		public double StrokesPerArea => _fillPattern.StrokesPerArea;

		public BrineRen.RevitCommon.FillPatternTarget Target { get => (BrineRen.RevitCommon.FillPatternTarget)_fillPattern.Target; set => _fillPattern.Target = (Autodesk.Revit.DB.FillPatternTarget)value; }
	}
}
