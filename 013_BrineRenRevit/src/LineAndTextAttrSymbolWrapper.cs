/*
 * Exposes a Revit LineAndTextAttrSymbol through ILineAndTextAttrSymbol. Its protected property is
 * the shared storage that LevelTypeWrapper casts further.
 */
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
	public class LineAndTextAttrSymbolWrapper : ElementTypeWrapper, BrineRen.RevitCommon.ILineAndTextAttrSymbol
	{
		/// <summary>
		/// Reads and writes ElementTypeWrapper's field, so subclasses that set it replace the
		/// single stored element type.
		/// </summary>
		protected global::Autodesk.Revit.DB.LineAndTextAttrSymbol _lineAndTextAttrSymbol
		{
			get
			{
				return _elementType as global::Autodesk.Revit.DB.LineAndTextAttrSymbol;
			}
			set
			{
				_elementType = value;
			}
		}

		public LineAndTextAttrSymbolWrapper(global::Autodesk.Revit.DB.LineAndTextAttrSymbol latas) : base(latas)
		{

		}

		public global::Autodesk.Revit.DB.LineAndTextAttrSymbol WrappedValue => _lineAndTextAttrSymbol;
	}
}
