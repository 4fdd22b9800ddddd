/*
 * Forwards label lookups to Revit's LabelUtils. BrineRen enums are translated by numeric cast, and
 * ForgeTypeId wrappers go through UnitsHelper to the legacy Revit enum that each LabelUtils
 * overload expects. The numeric casts hold only while each BrineRen enum shares values with the
 * matching Revit enum.
 */
using System;
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Enums;
using BrineRen.RevitCommon.Helpers;

namespace BrineRen.Revit
{
    public class LabelUtilsWrapper : ILabelUtils
    {
        [Obsolete("Use UnitTypeId")]
        public string GetLabelFor(DisplayUnitType dut) => Autodesk.Revit.DB.LabelUtils.GetLabelFor((Autodesk.Revit.DB.DisplayUnitType)dut);
        [Obsolete("Use SymbolTypeId")]
        public string GetLabelFor(UnitSymbolType ust) => Autodesk.Revit.DB.LabelUtils.GetLabelFor((Autodesk.Revit.DB.UnitSymbolType)ust);
        public string GetLabelFor(IDocument doc, BuiltInCategory bic) => Autodesk.Revit.DB.LabelUtils.GetLabelFor((Autodesk.Revit.DB.BuiltInCategory)bic);
        [Obsolete("Use SpecTypeId")]
        public string GetLabelFor(UnitType ut) => Autodesk.Revit.DB.LabelUtils.GetLabelFor((Autodesk.Revit.DB.UnitType)ut);
        [Obsolete("Use SpecTypeId")]
        public string GetLabelFor(ParameterType pt) => Autodesk.Revit.DB.LabelUtils.GetLabelFor((Autodesk.Revit.DB.ParameterType)pt);
        public string GetLabelFor(BuiltInParameter bip) => Autodesk.Revit.DB.LabelUtils.GetLabelFor((Autodesk.Revit.DB.BuiltInParameter)bip);
        public string GetLabelFor(gbXMLBuildingType bt, IDocument doc) => Autodesk.Revit.DB.LabelUtils.GetLabelFor((Autodesk.Revit.DB.gbXMLBuildingType)bt, ((DocumentWrapper)doc).WrappedValue);
        /// <summary>
        /// Symbol ids go through UnitsHelper.SymbolToUnitSymbol and then the legacy UnitSymbolType
        /// overload.
        /// </summary>
        public string GetLabelForSymbol(IForgeTypeId ft) => Autodesk.Revit.DB.LabelUtils.GetLabelFor((Autodesk.Revit.DB.UnitSymbolType)UnitsHelper.SymbolToUnitSymbol(ft));
        /// <summary>
        /// A spec resolves through the label of its ParameterType. A built-in category resolves to
        /// "Family Type: " followed by that category's name in the given document. Any other id
        /// throws, with its TypeId in the message.
        /// </summary>
        public string GetLabelForSpec(IDocument doc, IForgeTypeId ft)
        {
            if (FTHelper.IsSpec(ft)) return GetLabelFor(UnitsHelper.SpecToParameter(ft));
            else if (FTHelper.IsBuiltInCategory(ft)) return "Family Type: " + Autodesk.Revit.DB.Category.GetCategory(((DocumentWrapper)doc).WrappedValue, (Autodesk.Revit.DB.BuiltInCategory)UnitsHelper.CategoryToBuiltInCategory(ft)).Name;
            else throw new System.Exception("ForgeTypeId " + ft.TypeId + " is neither a spec nor a category.");
        }
        public string GetLabelForUnit(IForgeTypeId ft) => Autodesk.Revit.DB.LabelUtils.GetLabelFor((Autodesk.Revit.DB.DisplayUnitType)UnitsHelper.UnitToDisplayUnit(ft));
        /// <summary>
        /// Built-in parameter ids are first mapped to the legacy BuiltInParameter enum.
        /// </summary>
        public string GetLabelForBuiltInParameter(IForgeTypeId ft) => Autodesk.Revit.DB.LabelUtils.GetLabelFor((Autodesk.Revit.DB.BuiltInParameter)UnitsHelper.ParameterToBuiltInParameter(ft));
        /// <summary>
        /// Returns the UnitGroup member name from Enum.GetName rather than a LabelUtils label. It
        /// returns null when the converted value is not a defined UnitGroup member.
        /// </summary>
        public string GetLabelForDiscipline(IForgeTypeId ft) => Enum.GetName(typeof(Autodesk.Revit.DB.UnitGroup), UnitsHelper.DisciplineToUnitGroup(ft));
        public string GetLabelForGroup(IForgeTypeId ft) => Autodesk.Revit.DB.LabelUtils.GetLabelFor((Autodesk.Revit.DB.BuiltInParameterGroup)UnitsHelper.GroupToParameterGroup(ft));
        public string GetLabelFor(BuiltInParameterGroup bipg) => Autodesk.Revit.DB.LabelUtils.GetLabelFor((Autodesk.Revit.DB.BuiltInParameterGroup)bipg);
    }
}
