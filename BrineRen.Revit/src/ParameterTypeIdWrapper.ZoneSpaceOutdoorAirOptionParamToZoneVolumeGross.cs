/*
 * Maps zone-related parameter names to Revit ForgeTypeId identifier strings. Each property returns
 * the string wrapped in a ForgeTypeIdWrapper, so callers get an IForgeTypeId without touching
 * Revit types.
 */
using Autodesk.Revit.DB;
using BrineRen.Revit;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public partial class ParameterTypeIdWrapper : IParameterTypeId
    {
        /// <summary>
        /// Each getter builds a new wrapper on every read, so two reads return distinct objects
        /// over the same string. Comparing them with == on the interface type compares references
        /// and gives false.
        /// </summary>
        public IForgeTypeId ZoneSpaceOutdoorAirOptionParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneSpaceOutdoorAirOptionParam-1.0.0");
        public IForgeTypeId ZoneUseAirChangesPerHourParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneUseAirChangesPerHourParam-1.0.0");
        public IForgeTypeId ZoneUseDehumidificationSetpointParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneUseDehumidificationSetpointParam-1.0.0");
        public IForgeTypeId ZoneUseHumidificationSetpointParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneUseHumidificationSetpointParam-1.0.0");
        public IForgeTypeId ZoneUseOutsideAirPerAreaParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneUseOutsideAirPerAreaParam-1.0.0");
        public IForgeTypeId ZoneUseOutsideAirPerPersonParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneUseOutsideAirPerPersonParam-1.0.0");
        public IForgeTypeId ZoneVolume => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneVolume-1.0.0");
        public IForgeTypeId ZoneVolumeGross => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneVolumeGross-1.0.0");
    }
}
