/*
 * Maps the common label lookups onto Revit's static LabelUtils and holds no state of its own.
 * ForgeTypeId and document arguments are unwrapped with direct casts, so other implementations
 * throw InvalidCastException. Enum arguments are cast numerically to Revit enums. The obsolete
 * overloads take legacy unit enums, convert them through UnitsHelper to a type-id string, wrap
 * that in a new ForgeTypeId and then ask for the matching unit, symbol or spec label.
 */
using System;
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Enums;
using BrineRen.RevitCommon.Helpers;
using LabelUtils = Autodesk.Revit.DB.LabelUtils;

namespace BrineRen.Revit
{
    public class LabelUtilsWrapper : RevitCommon.ILabelUtils
    {
		/// <summary>
		/// The document argument is not passed on; Revit's category label lookup takes only the
		/// category.
		/// </summary>
		public string GetLabelFor(IDocument doc, BuiltInCategory bic) => LabelUtils.GetLabelFor((global::Autodesk.Revit.DB.BuiltInCategory)bic);
		public string GetLabelFor(BuiltInParameter bip) => LabelUtils.GetLabelFor((global::Autodesk.Revit.DB.BuiltInParameter)bip);
		public string GetLabelFor(gbXMLBuildingType bt, IDocument doc) => LabelUtils.GetLabelFor(bt, ((DocumentWrapper)doc).WrappedValue);
		public string GetLabelForSymbol(IForgeTypeId ft) => LabelUtils.GetLabelForSymbol(((ForgeTypeIdWrapper)ft).WrappedValue);
		public string GetLabelForUnit(IForgeTypeId ft) => LabelUtils.GetLabelForUnit(((ForgeTypeIdWrapper)ft).WrappedValue);

        [Obsolete("Use UnitTypeId")]
		public string GetLabelFor(DisplayUnitType dut) => LabelUtils.GetLabelForUnit(new global::Autodesk.Revit.DB.ForgeTypeId(UnitsHelper.DisplayUnitToUnit(dut)));
		[Obsolete("Use SymbolTypeId")]
        public string GetLabelFor(UnitSymbolType ust) => LabelUtils.GetLabelForSymbol(new global::Autodesk.Revit.DB.ForgeTypeId(UnitsHelper.UnitSymbolToSymbol(ust)));
		[Obsolete("Use SpecTypeId")]
        public string GetLabelFor(UnitType ut) => LabelUtils.GetLabelForSpec(new global::Autodesk.Revit.DB.ForgeTypeId(UnitsHelper.UnitToSpec(ut)));
		[Obsolete("Use SpecTypeId")]
        public string GetLabelFor(ParameterType pt) => LabelUtils.GetLabelForSpec(new global::Autodesk.Revit.DB.ForgeTypeId(UnitsHelper.ParameterToSpec(pt)));

        /// <summary>
        /// The document is not used; only the spec id reaches Revit.
        /// </summary>
        public string GetLabelForSpec(IDocument doc, IForgeTypeId ft)
		{
			return LabelUtils.GetLabelForSpec(((ForgeTypeIdWrapper)ft).WrappedValue);
		}

        public string GetLabelForBuiltInParameter(IForgeTypeId ft)
        {
            return LabelUtils.GetLabelForBuiltInParameter(((ForgeTypeIdWrapper)ft).WrappedValue);
        }

        public string GetLabelForDiscipline(IForgeTypeId ft) => LabelUtils.GetLabelForDiscipline(((ForgeTypeIdWrapper)ft).WrappedValue);
        public string GetLabelForGroup(IForgeTypeId ft) => LabelUtils.GetLabelForGroup(((ForgeTypeIdWrapper)ft).WrappedValue);
        public string GetLabelFor(BrineRen.RevitCommon.BuiltInParameterGroup bipg) => LabelUtils.GetLabelFor(bipg);
	}
}
