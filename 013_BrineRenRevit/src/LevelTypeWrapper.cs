/*
 * Exposes a Revit LevelType through ILevelType, kept in the line-and-text symbol field of its
 * base.
 */
namespace BrineRen.Revit
{
	public class LevelTypeWrapper : LineAndTextAttrSymbolWrapper, BrineRen.RevitCommon.ILevelType
	{
		/// <summary>
		/// Casts with as, so any other stored symbol reads as null.
		/// </summary>
		protected global::Autodesk.Revit.DB.LevelType _levelType
		{
			get
			{
				return _lineAndTextAttrSymbol as global::Autodesk.Revit.DB.LevelType;
			}
			set
			{
				_lineAndTextAttrSymbol = value;
			}
		}

		public LevelTypeWrapper(global::Autodesk.Revit.DB.LevelType levelType) : base(levelType)
		{

		}

		public global::Autodesk.Revit.DB.LevelType WrappedValue => _levelType;
	}
}
