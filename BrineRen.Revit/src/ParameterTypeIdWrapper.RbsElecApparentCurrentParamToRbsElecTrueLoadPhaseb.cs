/*
 * Exposes a fixed set of parameter identifiers as read-only properties of the partial
 * ParameterTypeIdWrapper class, each returned as an IForgeTypeId built from a string literal. No
 * field or shared state is involved. Every getter constructs a new ForgeTypeIdWrapper from its own
 * constant text on each read, so the properties can be read in any order and from any caller
 * without setup. One naming rule, followed by every entry here, ties them together: the id is the
 * prefix "autodesk.revit.parameter:", then the property name with its first letter lowercased,
 * then "-1.0.0".
 */
namespace BrineRen.Revit
{
    using BrineRen.RevitCommon;

    #region Class Declaration(s)

    public partial class ParameterTypeIdWrapper : IParameterTypeId
    {
        #region Properties

        /// <summary>
        /// Because this getter is expression-bodied, it runs on every read, so two reads return two
        /// separate wrapper objects built from the same text. A caller that needs the value many
        /// times, for example in a loop over elements, can read it once and keep the result. Worked
        /// example of the naming rule: RbsElecApparentCurrentParam becomes
        /// rbsElecApparentCurrentParam, and the shared prefix and suffix around it give the literal
        /// used here.
        /// </summary>
        public IForgeTypeId RbsElecApparentCurrentParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecApparentCurrentParam-1.0.0");

        /// <summary>
        /// The Phasea, Phaseb and Phasec variants differ from the base id only in the inserted
        /// word. The letter after "Phase" stays lowercase in both the property name and the id
        /// text, so a variant added by hand must copy that spelling exactly.
        /// </summary>
        public IForgeTypeId RbsElecApparentCurrentPhaseaParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecApparentCurrentPhaseaParam-1.0.0");

        public IForgeTypeId RbsElecApparentCurrentPhasebParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecApparentCurrentPhasebParam-1.0.0");

        public IForgeTypeId RbsElecApparentCurrentPhasecParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecApparentCurrentPhasecParam-1.0.0");

        /// <summary>
        /// Properties are listed in alphabetical order of name, ignoring case. That is why the
        /// ApparentCurrent entries come before ApparentLoad, and ApparentLoad before
        /// ApparentPowerDensity. A new property keeps the list searchable when inserted at its
        /// sorted position.
        /// </summary>
        public IForgeTypeId RbsElecApparentLoad => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecApparentLoad-1.0.0");

        /// <summary>
        /// Phase1, Phase2 and Phase3 are identifiers separate from Phasea, Phaseb and Phasec, with
        /// different id text. Digits sort ahead of letters, so the numbered forms come first.
        /// </summary>
        public IForgeTypeId RbsElecApparentLoadPhase1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecApparentLoadPhase1-1.0.0");

        public IForgeTypeId RbsElecApparentLoadPhase2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecApparentLoadPhase2-1.0.0");

        public IForgeTypeId RbsElecApparentLoadPhase3 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecApparentLoadPhase3-1.0.0");

        public IForgeTypeId RbsElecApparentLoadPhasea => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecApparentLoadPhasea-1.0.0");

        public IForgeTypeId RbsElecApparentLoadPhaseb => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecApparentLoadPhaseb-1.0.0");

        public IForgeTypeId RbsElecApparentLoadPhasec => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecApparentLoadPhasec-1.0.0");

        public IForgeTypeId RbsElecApparentPowerDensity => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecApparentPowerDensity-1.0.0");

        /// <summary>
        /// Only the text passed to the constructor differs between properties. The declared return
        /// type is the IForgeTypeId interface, so callers see the interface and not the wrapper
        /// class.
        /// </summary>
        public IForgeTypeId RbsElecBalancedLoad => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecBalancedLoad-1.0.0");

        public IForgeTypeId RbsElecCalcCoefficientUtilization => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecCalcCoefficientUtilization-1.0.0");

        /// <summary>
        /// Some names in the Circuit group end in Param and some do not. The id text follows each
        /// name exactly as written, so that suffix is kept or left out in the literal to match the
        /// property.
        /// </summary>
        public IForgeTypeId RbsElecCircuitConnectionTypeParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecCircuitConnectionTypeParam-1.0.0");

        public IForgeTypeId RbsElecCircuitFrameParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecCircuitFrameParam-1.0.0");

        public IForgeTypeId RbsElecCircuitLengthParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecCircuitLengthParam-1.0.0");

        /// <summary>
        /// CircuitName sorts before CircuitNaming because, after the shared "circuitnam", "e" comes
        /// before "i".
        /// </summary>
        public IForgeTypeId RbsElecCircuitName => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecCircuitName-1.0.0");

        public IForgeTypeId RbsElecCircuitNaming => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecCircuitNaming-1.0.0");

        public IForgeTypeId RbsElecCircuitNamingIndex => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecCircuitNamingIndex-1.0.0");

        public IForgeTypeId RbsElecCircuitNotesParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecCircuitNotesParam-1.0.0");

        public IForgeTypeId RbsElecCircuitNumber => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecCircuitNumber-1.0.0");

        /// <summary>
        /// Sorting compares letter by letter, so CircuitNumber precedes CircuitNumberingType, which
        /// precedes CircuitNumberOfElementsParam, since "i" comes before "o" once both are
        /// lowercased.
        /// </summary>
        public IForgeTypeId RbsElecCircuitNumberingType => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecCircuitNumberingType-1.0.0");

        public IForgeTypeId RbsElecCircuitNumberOfElementsParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecCircuitNumberOfElementsParam-1.0.0");

        public IForgeTypeId RbsElecCircuitPanelParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecCircuitPanelParam-1.0.0");

        public IForgeTypeId RbsElecCircuitPathModeParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecCircuitPathModeParam-1.0.0");

        public IForgeTypeId RbsElecCircuitPathOffsetParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecCircuitPathOffsetParam-1.0.0");

        public IForgeTypeId RbsElecCircuitPrefix => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecCircuitPrefix-1.0.0");

        public IForgeTypeId RbsElecCircuitPrefixSeparator => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecCircuitPrefixSeparator-1.0.0");

        /// <summary>
        /// CircuitRatingParam, CircuitSlotIndex and CircuitStartSlot follow the same order: "r"
        /// before "s", then "sl" before "st".
        /// </summary>
        public IForgeTypeId RbsElecCircuitRatingParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecCircuitRatingParam-1.0.0");

        public IForgeTypeId RbsElecCircuitSlotIndex => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecCircuitSlotIndex-1.0.0");

        public IForgeTypeId RbsElecCircuitStartSlot => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecCircuitStartSlot-1.0.0");

        public IForgeTypeId RbsElecCircuitType => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecCircuitType-1.0.0");

        public IForgeTypeId RbsElecCircuitWireNumGroundsParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecCircuitWireNumGroundsParam-1.0.0");

        public IForgeTypeId RbsElecCircuitWireNumHotsParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecCircuitWireNumHotsParam-1.0.0");

        public IForgeTypeId RbsElecCircuitWireNumNeutralsParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecCircuitWireNumNeutralsParam-1.0.0");

        public IForgeTypeId RbsElecCircuitWireNumRunsParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecCircuitWireNumRunsParam-1.0.0");

        public IForgeTypeId RbsElecCircuitWireSizeParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecCircuitWireSizeParam-1.0.0");

        public IForgeTypeId RbsElecCircuitWireTypeParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecCircuitWireTypeParam-1.0.0");

        /// <summary>
        /// Lowercase inner words such as "factor" in Demandfactor and "class" in Loadclassification
        /// appear unchanged in the id. The name-to-id rule changes only the very first character.
        /// </summary>
        public IForgeTypeId RbsElecDemandfactorDemandloadParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecDemandfactorDemandloadParam-1.0.0");

        public IForgeTypeId RbsElecDemandfactorLoadclassificationParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecDemandfactorLoadclassificationParam-1.0.0");

        public IForgeTypeId RbsElecDemandfactorLoadParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecDemandfactorLoadParam-1.0.0");

        public IForgeTypeId RbsElecDistributionNodeLoadSet => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecDistributionNodeLoadSet-1.0.0");

        public IForgeTypeId RbsElecDistributionNodeSupplyFrom => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecDistributionNodeSupplyFrom-1.0.0");

        /// <summary>
        /// SupplyFrom1 and SupplyFrom2 follow SupplyFrom because a name sorts after any shorter
        /// name it begins with. Each gets its own id, with the digit placed just before the
        /// "-1.0.0" suffix.
        /// </summary>
        public IForgeTypeId RbsElecDistributionNodeSupplyFrom1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecDistributionNodeSupplyFrom1-1.0.0");

        public IForgeTypeId RbsElecDistributionNodeSupplyFrom2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecDistributionNodeSupplyFrom2-1.0.0");

        public IForgeTypeId RbsElecDistributionNodeSupplyTo => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecDistributionNodeSupplyTo-1.0.0");

        public IForgeTypeId RbsElecEditCircuitNamingSettingsParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecEditCircuitNamingSettingsParam-1.0.0");

        public IForgeTypeId RbsElecEnclosure => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecEnclosure-1.0.0");

        public IForgeTypeId RbsElecLoadClassification => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecLoadClassification-1.0.0");

        /// <summary>
        /// The Loadsummary entries follow LoadClassification because, ignoring case, "loadc" sorts
        /// before "loads".
        /// </summary>
        public IForgeTypeId RbsElecLoadsummaryConnectedCurrentParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecLoadsummaryConnectedCurrentParam-1.0.0");

        public IForgeTypeId RbsElecLoadsummaryConnectedLoadParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecLoadsummaryConnectedLoadParam-1.0.0");

        public IForgeTypeId RbsElecLoadsummaryDemandCurrentParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecLoadsummaryDemandCurrentParam-1.0.0");

        public IForgeTypeId RbsElecLoadsummaryDemandFactorParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecLoadsummaryDemandFactorParam-1.0.0");

        public IForgeTypeId RbsElecLoadsummaryDemandFactorRuleParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecLoadsummaryDemandFactorRuleParam-1.0.0");

        public IForgeTypeId RbsElecLoadsummaryDemandLoadParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecLoadsummaryDemandLoadParam-1.0.0");

        public IForgeTypeId RbsElecLoadsummaryLoadclassificationParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecLoadsummaryLoadclassificationParam-1.0.0");

        /// <summary>
        /// Mains precedes MaxPoleBreakers since "mai" sorts before "max". The same letter-by-letter
        /// comparison places Modifications before Mounting.
        /// </summary>
        public IForgeTypeId RbsElecMains => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecMains-1.0.0");

        public IForgeTypeId RbsElecMaxPoleBreakers => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecMaxPoleBreakers-1.0.0");

        public IForgeTypeId RbsElecModifications => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecModifications-1.0.0");

        public IForgeTypeId RbsElecMounting => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecMounting-1.0.0");

        public IForgeTypeId RbsElecNumberOfCircuits => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecNumberOfCircuits-1.0.0");

        public IForgeTypeId RbsElecNumberOfPoles => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecNumberOfPoles-1.0.0");

        /// <summary>
        /// The six PanelBranchCircuit entries cover ApparentLoad and Current, each in Phasea,
        /// Phaseb and Phasec forms. The same three-letter set appears again for PanelCurrent and
        /// PanelFeedThruLugs below.
        /// </summary>
        public IForgeTypeId RbsElecPanelBranchCircuitApparentLoadPhasea => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelBranchCircuitApparentLoadPhasea-1.0.0");

        public IForgeTypeId RbsElecPanelBranchCircuitApparentLoadPhaseb => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelBranchCircuitApparentLoadPhaseb-1.0.0");

        public IForgeTypeId RbsElecPanelBranchCircuitApparentLoadPhasec => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelBranchCircuitApparentLoadPhasec-1.0.0");

        public IForgeTypeId RbsElecPanelBranchCircuitCurrentPhasea => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelBranchCircuitCurrentPhasea-1.0.0");

        public IForgeTypeId RbsElecPanelBranchCircuitCurrentPhaseb => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelBranchCircuitCurrentPhaseb-1.0.0");

        public IForgeTypeId RbsElecPanelBranchCircuitCurrentPhasec => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelBranchCircuitCurrentPhasec-1.0.0");

        public IForgeTypeId RbsElecPanelBussingParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelBussingParam-1.0.0");

        public IForgeTypeId RbsElecPanelConfigurationParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelConfigurationParam-1.0.0");

        public IForgeTypeId RbsElecPanelCurrentPhaseaParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelCurrentPhaseaParam-1.0.0");

        public IForgeTypeId RbsElecPanelCurrentPhasebParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelCurrentPhasebParam-1.0.0");

        public IForgeTypeId RbsElecPanelCurrentPhasecParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelCurrentPhasecParam-1.0.0");

        /// <summary>
        /// PanelFeedParam sorts ahead of the PanelFeedThruLugs entries because "feedp" comes before
        /// "feedt".
        /// </summary>
        public IForgeTypeId RbsElecPanelFeedParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelFeedParam-1.0.0");

        public IForgeTypeId RbsElecPanelFeedThruLugsApparentLoadPhasea => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelFeedThruLugsApparentLoadPhasea-1.0.0");

        public IForgeTypeId RbsElecPanelFeedThruLugsApparentLoadPhaseb => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelFeedThruLugsApparentLoadPhaseb-1.0.0");

        public IForgeTypeId RbsElecPanelFeedThruLugsApparentLoadPhasec => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelFeedThruLugsApparentLoadPhasec-1.0.0");

        public IForgeTypeId RbsElecPanelFeedThruLugsCurrentPhasea => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelFeedThruLugsCurrentPhasea-1.0.0");

        public IForgeTypeId RbsElecPanelFeedThruLugsCurrentPhaseb => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelFeedThruLugsCurrentPhaseb-1.0.0");

        public IForgeTypeId RbsElecPanelFeedThruLugsCurrentPhasec => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelFeedThruLugsCurrentPhasec-1.0.0");

        /// <summary>
        /// PanelFeedThruLugsParam comes after the ApparentLoad and Current phase variants of the
        /// same stem, because "param" sorts after both "apparentload" and "current".
        /// </summary>
        public IForgeTypeId RbsElecPanelFeedThruLugsParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelFeedThruLugsParam-1.0.0");

        public IForgeTypeId RbsElecPanelGroundBusParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelGroundBusParam-1.0.0");

        public IForgeTypeId RbsElecPanelLocationParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelLocationParam-1.0.0");

        public IForgeTypeId RbsElecPanelMainstypeParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelMainstypeParam-1.0.0");

        public IForgeTypeId RbsElecPanelMcbRatingParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelMcbRatingParam-1.0.0");

        public IForgeTypeId RbsElecPanelName => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelName-1.0.0");

        public IForgeTypeId RbsElecPanelNeutralBusParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelNeutralBusParam-1.0.0");

        public IForgeTypeId RbsElecPanelNeutralRatingParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelNeutralRatingParam-1.0.0");

        public IForgeTypeId RbsElecPanelNumphasesParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelNumphasesParam-1.0.0");

        public IForgeTypeId RbsElecPanelNumwiresParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelNumwiresParam-1.0.0");

        /// <summary>
        /// ScheduleFooterNotesParam precedes ScheduleHeaderNotesParam, and both precede
        /// SubfeedLugsParam and SupplyFromParam, since "sc" sorts before "su" and "sub" before
        /// "sup".
        /// </summary>
        public IForgeTypeId RbsElecPanelScheduleFooterNotesParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelScheduleFooterNotesParam-1.0.0");

        public IForgeTypeId RbsElecPanelScheduleHeaderNotesParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelScheduleHeaderNotesParam-1.0.0");

        public IForgeTypeId RbsElecPanelSubfeedLugsParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelSubfeedLugsParam-1.0.0");

        public IForgeTypeId RbsElecPanelSupplyFromParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelSupplyFromParam-1.0.0");

        /// <summary>
        /// The Total entries split into TotalConnected, TotalDemand, Totalestload and Totalload.
        /// Totalestload and Totalload are distinct names with distinct ids, and "totale" sorts
        /// before "totall".
        /// </summary>
        public IForgeTypeId RbsElecPanelTotalConnectedCurrentParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelTotalConnectedCurrentParam-1.0.0");

        public IForgeTypeId RbsElecPanelTotalDemandCurrentParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelTotalDemandCurrentParam-1.0.0");

        public IForgeTypeId RbsElecPanelTotalDemandFactorParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelTotalDemandFactorParam-1.0.0");

        public IForgeTypeId RbsElecPanelTotalestloadHvacParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelTotalestloadHvacParam-1.0.0");

        public IForgeTypeId RbsElecPanelTotalestloadLightParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelTotalestloadLightParam-1.0.0");

        public IForgeTypeId RbsElecPanelTotalestloadOtherParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelTotalestloadOtherParam-1.0.0");

        /// <summary>
        /// Within the Totalestload set, the bare Param form sits between Other and Power because
        /// "other" sorts before "param", which sorts before "power".
        /// </summary>
        public IForgeTypeId RbsElecPanelTotalestloadParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelTotalestloadParam-1.0.0");

        public IForgeTypeId RbsElecPanelTotalestloadPowerParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelTotalestloadPowerParam-1.0.0");

        public IForgeTypeId RbsElecPanelTotalloadHvacParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelTotalloadHvacParam-1.0.0");

        public IForgeTypeId RbsElecPanelTotalloadLightParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelTotalloadLightParam-1.0.0");

        public IForgeTypeId RbsElecPanelTotalloadOtherParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelTotalloadOtherParam-1.0.0");

        public IForgeTypeId RbsElecPanelTotalloadParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelTotalloadParam-1.0.0");

        public IForgeTypeId RbsElecPanelTotalloadPowerParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelTotalloadPowerParam-1.0.0");

        /// <summary>
        /// PowerFactor and PowerFactorState each build their own id. The longer name follows the
        /// shorter name it extends.
        /// </summary>
        public IForgeTypeId RbsElecPowerFactor => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPowerFactor-1.0.0");

        public IForgeTypeId RbsElecPowerFactorState => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPowerFactorState-1.0.0");

        public IForgeTypeId RbsElecRoomAverageIllumination => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecRoomAverageIllumination-1.0.0");

        public IForgeTypeId RbsElecRoomCavityRatio => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecRoomCavityRatio-1.0.0");

        public IForgeTypeId RbsElecRoomLightingCalcLuminaireplane => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecRoomLightingCalcLuminaireplane-1.0.0");

        public IForgeTypeId RbsElecRoomLightingCalcWorkplane => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecRoomLightingCalcWorkplane-1.0.0");

        /// <summary>
        /// The three Reflectivity entries run Ceiling, Floor, Walls in alphabetical order, each
        /// with its own id text.
        /// </summary>
        public IForgeTypeId RbsElecRoomReflectivityCeiling => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecRoomReflectivityCeiling-1.0.0");

        public IForgeTypeId RbsElecRoomReflectivityFloor => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecRoomReflectivityFloor-1.0.0");

        public IForgeTypeId RbsElecRoomReflectivityWalls => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecRoomReflectivityWalls-1.0.0");

        /// <summary>
        /// ShortCircuitRating precedes SwitchIdParam because "h" sorts before "w".
        /// </summary>
        public IForgeTypeId RbsElecShortCircuitRating => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecShortCircuitRating-1.0.0");

        public IForgeTypeId RbsElecSwitchIdParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecSwitchIdParam-1.0.0");

        /// <summary>
        /// RbsElectricalData is the only name here in which "Elec" runs straight on into lowercase
        /// letters. Ignoring case, it sorts after SwitchIdParam ("elect" after "elecs") and before
        /// TrueCurrentParam ("electri" before "electru"). Its id follows the same rule, giving
        /// "autodesk.revit.parameter:rbsElectricalData-1.0.0".
        /// </summary>
        public IForgeTypeId RbsElectricalData => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElectricalData-1.0.0");

        /// <summary>
        /// The TrueCurrent entries mirror the ApparentCurrent ones at the top: a base Param form,
        /// then Phasea, Phaseb and Phasec, each with its own id text.
        /// </summary>
        public IForgeTypeId RbsElecTrueCurrentParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecTrueCurrentParam-1.0.0");

        public IForgeTypeId RbsElecTrueCurrentPhaseaParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecTrueCurrentPhaseaParam-1.0.0");

        public IForgeTypeId RbsElecTrueCurrentPhasebParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecTrueCurrentPhasebParam-1.0.0");

        public IForgeTypeId RbsElecTrueCurrentPhasecParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecTrueCurrentPhasecParam-1.0.0");

        /// <summary>
        /// TrueLoad likewise mirrors ApparentLoad, with Phase1 to Phase3 followed by Phasea to
        /// Phasec.
        /// </summary>
        public IForgeTypeId RbsElecTrueLoad => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecTrueLoad-1.0.0");

        public IForgeTypeId RbsElecTrueLoadPhase1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecTrueLoadPhase1-1.0.0");

        public IForgeTypeId RbsElecTrueLoadPhase2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecTrueLoadPhase2-1.0.0");

        public IForgeTypeId RbsElecTrueLoadPhase3 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecTrueLoadPhase3-1.0.0");

        public IForgeTypeId RbsElecTrueLoadPhasea => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecTrueLoadPhasea-1.0.0");

        /// <summary>
        /// This is the last entry in sorted order, so a new name that sorts after TrueLoadPhaseb
        /// belongs after it. Worked example of the rule: RbsElecTrueLoadPhaseb becomes
        /// rbsElecTrueLoadPhaseb, and wrapping it in the shared prefix and suffix gives the literal
        /// passed to ForgeTypeIdWrapper here.
        /// </summary>
        public IForgeTypeId RbsElecTrueLoadPhaseb => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecTrueLoadPhaseb-1.0.0");

        #endregion
    }

    #endregion
}
