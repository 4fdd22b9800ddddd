using System.Collections.Generic;
using System.Linq;
using BrineRen.RevitCommon;

/// <summary>
/// Wraps the Revit FillPattern class
/// </summary>
namespace BrineRen.Revit
{
	/// <summary>
	/// Every member forwards straight to the wrapped Revit FillPattern, so its rules and exceptions
	/// apply unchanged.
	/// </summary>
	public class FillPatternWrapper : IFillPattern
	{
		#region Class Implementation

		protected Autodesk.Revit.DB.FillPattern _fillPattern;

		public FillPatternWrapper(Autodesk.Revit.DB.FillPattern fillPattern)
		{
			_fillPattern = fillPattern;
		}

		/// <summary>
		/// Access to the underlying Revit object
		/// </summary>
		public Autodesk.Revit.DB.FillPattern WrappedValue => _fillPattern;

		/// <summary>
		/// Expand all dots into lines on crossing grids. This is mainly for compatibility with
		/// export targets that don't support dots. A fill pattern with such a transformation
		/// should normally not be saved.
		/// </summary>
		/// <returns></returns>
		public bool ExpandDots()
		{
			return _fillPattern.ExpandDots();
		}

		/// <summary>
		/// Returns a FillGrid at gridIdx
		/// </summary>
		/// <param name="gridIdx"></param>
		/// <returns></returns>
		public IFillGrid GetFillGrid(int gridIdx)
		{
			// Builds a new wrapper on each call; gridIdx is passed through without a range check
			// here.
			return new FillGridWrapper(_fillPattern.GetFillGrid(gridIdx));
		}

		/// <summary>
		/// Returns a list of FillGrids
		/// </summary>
		/// <returns></returns>
		public IList<IFillGrid> GetFillGrids()
		{
			// Copies into a new list, so adding or removing entries does not change the pattern;
			// use SetFillGrids for that.
			return _fillPattern.GetFillGrids().Select(x => new FillGridWrapper(x) as IFillGrid).ToList();
		}

		/// <summary>
		/// Returns true if the other FillPattern have the same Target,
		/// and FillGrids setting.
		/// </summary>
		/// <param name="other"></param>
		/// <returns></returns>
		public bool IsEqual(IFillPattern other)
		{
			// Only accepts FillPatternWrapper; another IFillPattern implementation throws
			// InvalidCastException, and a null other throws NullReferenceException on the
			// WrappedValue access.
			return _fillPattern.IsEqual(((FillPatternWrapper)other).WrappedValue);
		}

		/// <summary>
		/// Set FillGrid.
		/// </summary>
		/// <param name="gridIdx"></param>
		/// <param name="fillGrid"></param>
		public void SetFillGrid(int gridIdx, IFillGrid fillGrid)
		{
			// Only accepts FillGridWrapper; other IFillGrid implementations throw
			// InvalidCastException.
			_fillPattern.SetFillGrid(gridIdx, ((FillGridWrapper)fillGrid).WrappedValue);
		}

		/// <summary>
		/// Set all FillGrids
		/// </summary>
		/// <param name="fillGrids"></param>
		public void SetFillGrids(IList<IFillGrid> fillGrids)
		{
			// Every entry must be a FillGridWrapper or the cast throws partway through the select,
			// before Revit is called; a null list throws ArgumentNullException.
			_fillPattern.SetFillGrids(fillGrids.Select(x => ((FillGridWrapper)x).WrappedValue).ToList());
		}

		/// <summary>
		/// GridCount
		/// </summary>
		public int GridCount => _fillPattern.GridCount;

		/// <summary>
		/// Transform the fill pattern relative to the orientation of the host. Please note: A fill
		/// pattern that doesn't specify a TargetOrientation will not be able to display most fill
		/// patterns properly.
		/// </summary>
		public FillPatternHostOrientation HostOrientation { get => (FillPatternHostOrientation)_fillPattern.HostOrientation; set => _fillPattern.HostOrientation = (Autodesk.Revit.DB.FillPatternHostOrientation)value; }

		/// <summary>
		/// Is solid fill
		/// </summary>
		public bool IsSolidFill => _fillPattern.IsSolidFill;

		/// <summary>
		/// Is valid object
		/// </summary>
		public bool IsValidObject => _fillPattern.IsValidObject;

		/// <summary>
		/// LengthPerArea
		/// </summary>
		public double LengthPerArea => _fillPattern.LengthPerArea;

		/// <summary>
		/// LinesPerLength
		/// </summary>
		public double LinesPerLength => _fillPattern.LinesPerLength;

		/// <summary>
		/// Name
		/// </summary>
		public string Name { get => _fillPattern.Name; set => _fillPattern.Name = value; }

		/// <summary>
		/// StrokesPerArea
		/// </summary>
		public double StrokesPerArea => _fillPattern.StrokesPerArea;

		/// <summary>
		/// The desired target: Drafting and/or Model.
		/// </summary>
		public FillPatternTarget Target { get => (FillPatternTarget)_fillPattern.Target; set => _fillPattern.Target = (Autodesk.Revit.DB.FillPatternTarget)value; }

		#endregion Class Implementation
	}
}
