namespace BrineRen.Revit
{
    using Autodesk.Revit.DB;
    using BrineRen.RevitCommon;

    /// <summary>
    /// Handles IParmeterTypeId object
    /// </summary>
    public partial class ParameterTypeIdWrapper : IParameterTypeId
    {
        /// <summary>
        /// Gets the RebarShape AllowedBarTypes property
        /// </summary>
        public IForgeTypeId RebarShapeAllowedBarTypes => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarShapeAllowedBarTypes-1.0.0");

        /// <summary>
        /// Gets the RebarShape EndHookLength property
        /// </summary>
        public IForgeTypeId RebarShapeEndHookLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarShapeEndHookLength-1.0.0");

        /// <summary>
        /// Gets the RebarShape EndHookOffset property
        /// </summary>
        public IForgeTypeId RebarShapeEndHookOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarShapeEndHookOffset-1.0.0");

        /// <summary>
        /// Gets the RebarShape EndtreatmentEndType property
        /// </summary>
        public IForgeTypeId RebarShapeEndtreatmentEndType => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarShapeEndtreatmentEndType-1.0.0");

        /// <summary>
        /// Gets the RebarShape EndtreatmentStartType property
        /// </summary>
        public IForgeTypeId RebarShapeEndtreatmentStartType => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarShapeEndtreatmentStartType-1.0.0");

        /// <summary>
        /// Gets the RebarShape HookEndType property
        /// </summary>
        public IForgeTypeId RebarShapeHookEndType => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarShapeHookEndType-1.0.0");

        /// <summary>
        /// Gets the RebarShape HookRotationAtEnd property
        /// </summary>
        public IForgeTypeId RebarShapeHookRotationAtEnd => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarShapeHookRotationAtEnd-1.0.0");

        /// <summary>
        /// Gets the RebarShape HookRotationAtStart property
        /// </summary>
        public IForgeTypeId RebarShapeHookRotationAtStart => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarShapeHookRotationAtStart-1.0.0");

        /// <summary>
        /// Gets the RebarShape HookStartType property
        /// </summary>
        public IForgeTypeId RebarShapeHookStartType => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarShapeHookStartType-1.0.0");

        /// <summary>
        /// Gets the RebarShape HookStyle property
        /// </summary>
        public IForgeTypeId RebarShapeHookStyle => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarShapeHookStyle-1.0.0");

        /// <summary>
        /// Gets the RebarShape Image property
        /// </summary>
        public IForgeTypeId RebarShapeImage => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarShapeImage-1.0.0");

        /// <summary>
        /// Gets the RebarShape OutOfPlaneBendDiameter property
        /// </summary>
        public IForgeTypeId RebarShapeOutOfPlaneBendDiameter => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarShapeOutOfPlaneBendDiameter-1.0.0");

        /// <summary>
        /// Gets the RebarShape ParamEndHookTanLen property
        /// </summary>
        public IForgeTypeId RebarShapeParamEndHookTanLen => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarShapeParamEndHookTanLen-1.0.0");

        /// <summary>
        /// Gets the RebarShape ParamStartHookTanLen property
        /// </summary>
        public IForgeTypeId RebarShapeParamStartHookTanLen => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarShapeParamStartHookTanLen-1.0.0");

        /// <summary>
        /// Gets the RebarShape SpiralBaseFinishingTurns property
        /// </summary>
        public IForgeTypeId RebarShapeSpiralBaseFinishingTurns => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarShapeSpiralBaseFinishingTurns-1.0.0");

        /// <summary>
        /// Gets the RebarShape SpiralHeight property
        /// </summary>
        public IForgeTypeId RebarShapeSpiralHeight => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarShapeSpiralHeight-1.0.0");

        /// <summary>
        /// Gets the RebarShape SpiralPitch property
        /// </summary>
        public IForgeTypeId RebarShapeSpiralPitch => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarShapeSpiralPitch-1.0.0");

        /// <summary>
        /// Gets the RebarShape SpiralTopFinishingTurns property
        /// </summary>
        public IForgeTypeId RebarShapeSpiralTopFinishingTurns => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarShapeSpiralTopFinishingTurns-1.0.0");

        /// <summary>
        /// Gets the RebarShape StartHookLength property
        /// </summary>
        public IForgeTypeId RebarShapeStartHookLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarShapeStartHookLength-1.0.0");

        /// <summary>
        /// Gets the RebarShape StartHookOffset property
        /// </summary>
        public IForgeTypeId RebarShapeStartHookOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarShapeStartHookOffset-1.0.0");

        /// <summary>
        /// Gets the RebarShape StirrupTieAttachment property
        /// </summary>
        public IForgeTypeId RebarShapeStirrupTieAttachment => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarShapeStirrupTieAttachment-1.0.0");

        /// <summary>
        /// Gets the Rebar StandardBendDiameter property
        /// </summary>
        public IForgeTypeId RebarStandardBendDiameter => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarStandardBendDiameter-1.0.0");

        /// <summary>
        /// Gets the Rebar StandardHookBendDiameter property
        /// </summary>
        public IForgeTypeId RebarStandardHookBendDiameter => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarStandardHookBendDiameter-1.0.0");

        /// <summary>
        /// Gets the RebarSystem ActiveBackDirn1 property
        /// </summary>
        public IForgeTypeId RebarSystemActiveBackDirn1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemActiveBackDirn1-1.0.0");

        /// <summary>
        /// Gets the RebarSystem ActiveBackDirn2 property
        /// </summary>
        public IForgeTypeId RebarSystemActiveBackDirn2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemActiveBackDirn2-1.0.0");

        /// <summary>
        /// Gets the RebarSystem ActiveBottomDir1Generic property
        /// </summary>
        public IForgeTypeId RebarSystemActiveBottomDir1Generic => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemActiveBottomDir1Generic-1.0.0");

        /// <summary>
        /// Gets the RebarSystem ActiveBottomDir2Generic property
        /// </summary>
        public IForgeTypeId RebarSystemActiveBottomDir2Generic => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemActiveBottomDir2Generic-1.0.0");

        /// <summary>
        /// Gets the RebarSystem ActiveBottomDirn1 property
        /// </summary>
        public IForgeTypeId RebarSystemActiveBottomDirn1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemActiveBottomDirn1-1.0.0");

        /// <summary>
        /// Gets the RebarSystem ActiveBottomDirn2 property
        /// </summary>
        public IForgeTypeId RebarSystemActiveBottomDirn2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemActiveBottomDirn2-1.0.0");

        /// <summary>
        /// Gets the RebarSystem ActiveFrontDirn1 property
        /// </summary>
        public IForgeTypeId RebarSystemActiveFrontDirn1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemActiveFrontDirn1-1.0.0");

        /// <summary>
        /// Gets the RebarSystem ActiveFrontDirn2 property
        /// </summary>
        public IForgeTypeId RebarSystemActiveFrontDirn2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemActiveFrontDirn2-1.0.0");

        /// <summary>
        /// Gets the RebarSystem ActiveTopDir1Generic property
        /// </summary>
        public IForgeTypeId RebarSystemActiveTopDir1Generic => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemActiveTopDir1Generic-1.0.0");

        /// <summary>
        /// Gets the RebarSystem ActiveTopDir2Generic property
        /// </summary>
        public IForgeTypeId RebarSystemActiveTopDir2Generic => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemActiveTopDir2Generic-1.0.0");

        /// <summary>
        /// Gets the RebarSystem ActiveTopDirn1 property
        /// </summary>
        public IForgeTypeId RebarSystemActiveTopDirn1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemActiveTopDirn1-1.0.0");

        /// <summary>
        /// Gets the RebarSystem ActiveTopDirn2 property
        /// </summary>
        public IForgeTypeId RebarSystemActiveTopDirn2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemActiveTopDirn2-1.0.0");

        /// <summary>
        /// Gets the RebarSystem AddlBottomOffset property
        /// </summary>
        public IForgeTypeId RebarSystemAddlBottomOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemAddlBottomOffset-1.0.0");

        /// <summary>
        /// Gets the RebarSystem AddlExteriorOffset property
        /// </summary>
        public IForgeTypeId RebarSystemAddlExteriorOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemAddlExteriorOffset-1.0.0");

        /// <summary>
        /// Gets the RebarSystem AddlInteriorOffset property
        /// </summary>
        public IForgeTypeId RebarSystemAddlInteriorOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemAddlInteriorOffset-1.0.0");

        /// <summary>
        /// Gets the RebarSystem AddlTopOffset property
        /// </summary>
        public IForgeTypeId RebarSystemAddlTopOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemAddlTopOffset-1.0.0");

        /// <summary>
        /// Gets the RebarSystem BarTypeBackDirn1 property
        /// </summary>
        public IForgeTypeId RebarSystemBarTypeBackDirn1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemBarTypeBackDirn1-1.0.0");

        /// <summary>
        /// Gets the RebarSystem BarTypeBackDirn2 property
        /// </summary>
        public IForgeTypeId RebarSystemBarTypeBackDirn2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemBarTypeBackDirn2-1.0.0");

        /// <summary>
        /// Gets the RebarSystem BarTypeBottomDir1Generic property
        /// </summary>
        public IForgeTypeId RebarSystemBarTypeBottomDir1Generic => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemBarTypeBottomDir1Generic-1.0.0");

        /// <summary>
        /// Gets the RebarSystem BarTypeBottomDir2Generic property
        /// </summary>
        public IForgeTypeId RebarSystemBarTypeBottomDir2Generic => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemBarTypeBottomDir2Generic-1.0.0");

        /// <summary>
        /// Gets the RebarSystem BarTypeBottomDirn1 property
        /// </summary>
        public IForgeTypeId RebarSystemBarTypeBottomDirn1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemBarTypeBottomDirn1-1.0.0");

        /// <summary>
        /// Gets the RebarSystem BarTypeBottomDirn2 property
        /// </summary>
        public IForgeTypeId RebarSystemBarTypeBottomDirn2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemBarTypeBottomDirn2-1.0.0");

        /// <summary>
        /// Gets the RebarSystem BarTypeFrontDirn1 property
        /// </summary>
        public IForgeTypeId RebarSystemBarTypeFrontDirn1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemBarTypeFrontDirn1-1.0.0");

        /// <summary>
        /// Gets the RebarSystem BarTypeFrontDirn2 property
        /// </summary>
        public IForgeTypeId RebarSystemBarTypeFrontDirn2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemBarTypeFrontDirn2-1.0.0");

        /// <summary>
        /// Gets the RebarSystem BarTypeTopDir1Generic property
        /// </summary>
        public IForgeTypeId RebarSystemBarTypeTopDir1Generic => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemBarTypeTopDir1Generic-1.0.0");

        /// <summary>
        /// Gets the RebarSystem BarTypeTopDir2Generic property
        /// </summary>
        public IForgeTypeId RebarSystemBarTypeTopDir2Generic => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemBarTypeTopDir2Generic-1.0.0");

        /// <summary>
        /// Gets the RebarSystem BarTypeTopDirn1 property
        /// </summary>
        public IForgeTypeId RebarSystemBarTypeTopDirn1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemBarTypeTopDirn1-1.0.0");

        /// <summary>
        /// Gets the RebarSystem BarTypeTopDirn2 property
        /// </summary>
        public IForgeTypeId RebarSystemBarTypeTopDirn2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemBarTypeTopDirn2-1.0.0");

        /// <summary>
        /// Gets the RebarSystem BottomMajorMatchesBottomMinor property
        /// </summary>
        public IForgeTypeId RebarSystemBottomMajorMatchesBottomMinor => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemBottomMajorMatchesBottomMinor-1.0.0");

        /// <summary>
        /// Gets the RebarSystem CoverBottom property
        /// </summary>
        public IForgeTypeId RebarSystemCoverBottom => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemCoverBottom-1.0.0");

        /// <summary>
        /// Gets the RebarSystem CoverSide property
        /// </summary>
        public IForgeTypeId RebarSystemCoverSide => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemCoverSide-1.0.0");

        /// <summary>
        /// Gets the RebarSystem CoverTop property
        /// </summary>
        public IForgeTypeId RebarSystemCoverTop => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemCoverTop-1.0.0");

        /// <summary>
        /// Gets the RebarSystem HookOrientBackDirn1 property
        /// </summary>
        public IForgeTypeId RebarSystemHookOrientBackDirn1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemHookOrientBackDirn1-1.0.0");

        /// <summary>
        /// Gets the RebarSystem HookOrientBackDirn2 property
        /// </summary>
        public IForgeTypeId RebarSystemHookOrientBackDirn2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemHookOrientBackDirn2-1.0.0");

        /// <summary>
        /// Gets the RebarSystem HookOrientBottomDirn1 property
        /// </summary>
        public IForgeTypeId RebarSystemHookOrientBottomDirn1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemHookOrientBottomDirn1-1.0.0");

        /// <summary>
        /// Gets the RebarSystem HookOrientBottomDirn2 property
        /// </summary>
        public IForgeTypeId RebarSystemHookOrientBottomDirn2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemHookOrientBottomDirn2-1.0.0");

        /// <summary>
        /// Gets the RebarSystem HookOrientFrontDirn1 property
        /// </summary>
        public IForgeTypeId RebarSystemHookOrientFrontDirn1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemHookOrientFrontDirn1-1.0.0");

        /// <summary>
        /// Gets the RebarSystem HookOrientFrontDirn2 property
        /// </summary>
        public IForgeTypeId RebarSystemHookOrientFrontDirn2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemHookOrientFrontDirn2-1.0.0");

        /// <summary>
        /// Gets the RebarSystem HookOrientTopDirn1 property
        /// </summary>
        public IForgeTypeId RebarSystemHookOrientTopDirn1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemHookOrientTopDirn1-1.0.0");

        /// <summary>
        /// Gets the RebarSystem HookOrientTopDirn2 property
        /// </summary>
        public IForgeTypeId RebarSystemHookOrientTopDirn2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemHookOrientTopDirn2-1.0.0");

        /// <summary>
        /// Gets the RebarSystem HookTypeBackDirn1 property
        /// </summary>
        public IForgeTypeId RebarSystemHookTypeBackDirn1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemHookTypeBackDirn1-1.0.0");

        /// <summary>
        /// Gets the RebarSystem HookTypeBackDirn2 property
        /// </summary>
        public IForgeTypeId RebarSystemHookTypeBackDirn2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemHookTypeBackDirn2-1.0.0");

        /// <summary>
        /// Gets the RebarSystem HookTypeBottomDirn1 property
        /// </summary>
        public IForgeTypeId RebarSystemHookTypeBottomDirn1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemHookTypeBottomDirn1-1.0.0");

        /// <summary>
        /// Gets the RebarSystem HookTypeBottomDirn2 property
        /// </summary>
        public IForgeTypeId RebarSystemHookTypeBottomDirn2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemHookTypeBottomDirn2-1.0.0");

        /// <summary>
        /// Gets the RebarSystem HookTypeFrontDirn1 property
        /// </summary>
        public IForgeTypeId RebarSystemHookTypeFrontDirn1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemHookTypeFrontDirn1-1.0.0");

        /// <summary>
        /// Gets the RebarSystem HookTypeFrontDirn2 property
        /// </summary>
        public IForgeTypeId RebarSystemHookTypeFrontDirn2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemHookTypeFrontDirn2-1.0.0");

        /// <summary>
        /// Gets the RebarSystem HookTypeTopDirn1 property
        /// </summary>
        public IForgeTypeId RebarSystemHookTypeTopDirn1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemHookTypeTopDirn1-1.0.0");

        /// <summary>
        /// Gets the RebarSystem HookTypeTopDirn2 property
        /// </summary>
        public IForgeTypeId RebarSystemHookTypeTopDirn2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemHookTypeTopDirn2-1.0.0");

        /// <summary>
        /// Gets the RebarSystem LayerSummaryBottomDir1NoSpacing property
        /// </summary>
        public IForgeTypeId RebarSystemLayerSummaryBottomDir1NoSpacing => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemLayerSummaryBottomDir1NoSpacing-1.0.0");

        /// <summary>
        /// Gets the RebarSystem LayerSummaryBottomDir1WithSpacing property
        /// </summary>
        public IForgeTypeId RebarSystemLayerSummaryBottomDir1WithSpacing => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemLayerSummaryBottomDir1WithSpacing-1.0.0");

        /// <summary>
        /// Gets the RebarSystem LayerSummaryBottomDir2NoSpacing property
        /// </summary>
        public IForgeTypeId RebarSystemLayerSummaryBottomDir2NoSpacing => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemLayerSummaryBottomDir2NoSpacing-1.0.0");

        /// <summary>
        /// Gets the RebarSystem LayerSummaryBottomDir2WithSpacing property
        /// </summary>
        public IForgeTypeId RebarSystemLayerSummaryBottomDir2WithSpacing => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemLayerSummaryBottomDir2WithSpacing-1.0.0");

        /// <summary>
        /// Gets the RebarSystem LayerSummaryDir1NoSpacing property
        /// </summary>
        public IForgeTypeId RebarSystemLayerSummaryDir1NoSpacing => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemLayerSummaryDir1NoSpacing-1.0.0");

        /// <summary>
        /// Gets the RebarSystem LayerSummaryDir1WithSpacing property
        /// </summary>
        public IForgeTypeId RebarSystemLayerSummaryDir1WithSpacing => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemLayerSummaryDir1WithSpacing-1.0.0");

        /// <summary>
        /// Gets the RebarSystem LayerSummaryDir2NoSpacing property
        /// </summary>
        public IForgeTypeId RebarSystemLayerSummaryDir2NoSpacing => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemLayerSummaryDir2NoSpacing-1.0.0");

        /// <summary>
        /// Gets the RebarSystem LayerSummaryDir2WithSpacing property
        /// </summary>
        public IForgeTypeId RebarSystemLayerSummaryDir2WithSpacing => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemLayerSummaryDir2WithSpacing-1.0.0");

        /// <summary>
        /// Gets the RebarSystem LayerSummaryNoSpacing property
        /// </summary>
        public IForgeTypeId RebarSystemLayerSummaryNoSpacing => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemLayerSummaryNoSpacing-1.0.0");

        /// <summary>
        /// Gets the RebarSystem LayerSummaryTopDir1NoSpacing property
        /// </summary>
        public IForgeTypeId RebarSystemLayerSummaryTopDir1NoSpacing => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemLayerSummaryTopDir1NoSpacing-1.0.0");

        /// <summary>
        /// Gets the RebarSystem LayerSummaryTopDir1WithSpacing property
        /// </summary>
        public IForgeTypeId RebarSystemLayerSummaryTopDir1WithSpacing => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemLayerSummaryTopDir1WithSpacing-1.0.0");

        /// <summary>
        /// Gets the RebarSystem LayerSummaryTopDir2NoSpacing property
        /// </summary>
        public IForgeTypeId RebarSystemLayerSummaryTopDir2NoSpacing => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemLayerSummaryTopDir2NoSpacing-1.0.0");

        /// <summary>
        /// Gets the RebarSystem LayerSummaryTopDir2WithSpacing property
        /// </summary>
        public IForgeTypeId RebarSystemLayerSummaryTopDir2WithSpacing => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemLayerSummaryTopDir2WithSpacing-1.0.0");

        /// <summary>
        /// Gets the RebarSystem LayerSummaryWithSpacing property
        /// </summary>
        public IForgeTypeId RebarSystemLayerSummaryWithSpacing => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemLayerSummaryWithSpacing-1.0.0");

        /// <summary>
        /// Gets the RebarSystem LayoutRule property
        /// </summary>
        public IForgeTypeId RebarSystemLayoutRule => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemLayoutRule-1.0.0");

        /// <summary>
        /// Gets the RebarSystem NumberOfLinesBackDirn1 property
        /// </summary>
        public IForgeTypeId RebarSystemNumberOfLinesBackDirn1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemNumberOfLinesBackDirn1-1.0.0");

        /// <summary>
        /// Gets the RebarSystem NumberOfLinesBackDirn2 property
        /// </summary>
        public IForgeTypeId RebarSystemNumberOfLinesBackDirn2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemNumberOfLinesBackDirn2-1.0.0");

        /// <summary>
        /// Gets the RebarSystem NumberOfLinesBottomDir1Generic property
        /// </summary>
        public IForgeTypeId RebarSystemNumberOfLinesBottomDir1Generic => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemNumberOfLinesBottomDir1Generic-1.0.0");

        /// <summary>
        /// Gets the RebarSystem NumberOfLinesBottomDir2Generic property
        /// </summary>
        public IForgeTypeId RebarSystemNumberOfLinesBottomDir2Generic => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemNumberOfLinesBottomDir2Generic-1.0.0");

        /// <summary>
        /// Gets the RebarSystem NumberOfLinesBottomDirn1 property
        /// </summary>
        public IForgeTypeId RebarSystemNumberOfLinesBottomDirn1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemNumberOfLinesBottomDirn1-1.0.0");

        /// <summary>
        /// Gets the RebarSystem NumberOfLinesBottomDirn2 property
        /// </summary>
        public IForgeTypeId RebarSystemNumberOfLinesBottomDirn2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemNumberOfLinesBottomDirn2-1.0.0");

        /// <summary>
        /// Gets the RebarSystem NumberOfLinesFrontDirn1 property
        /// </summary>
        public IForgeTypeId RebarSystemNumberOfLinesFrontDirn1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemNumberOfLinesFrontDirn1-1.0.0");

        /// <summary>
        /// Gets the RebarSystem NumberOfLinesFrontDirn2 property
        /// </summary>
        public IForgeTypeId RebarSystemNumberOfLinesFrontDirn2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemNumberOfLinesFrontDirn2-1.0.0");

        /// <summary>
        /// Gets the RebarSystem NumberOfLinesTopDir1Generic property
        /// </summary>
        public IForgeTypeId RebarSystemNumberOfLinesTopDir1Generic => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemNumberOfLinesTopDir1Generic-1.0.0");

        /// <summary>
        /// Gets the RebarSystem NumberOfLinesTopDir2Generic property
        /// </summary>
        public IForgeTypeId RebarSystemNumberOfLinesTopDir2Generic => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemNumberOfLinesTopDir2Generic-1.0.0");

        /// <summary>
        /// Gets the RebarSystem NumberOfLinesTopDirn1 property
        /// </summary>
        public IForgeTypeId RebarSystemNumberOfLinesTopDirn1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemNumberOfLinesTopDirn1-1.0.0");

        /// <summary>
        /// Gets the RebarSystem NumberOfLinesTopDirn2 property
        /// </summary>
        public IForgeTypeId RebarSystemNumberOfLinesTopDirn2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemNumberOfLinesTopDirn2-1.0.0");

        /// <summary>
        /// Gets the RebarSystem Override property
        /// </summary>
        public IForgeTypeId RebarSystemOverride => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemOverride-1.0.0");

        /// <summary>
        /// Gets the RebarSystem SpacingBackDirn1 property
        /// </summary>
        public IForgeTypeId RebarSystemSpacingBackDirn1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemSpacingBackDirn1-1.0.0");

        /// <summary>
        /// Gets the RebarSystem SpacingBackDirn2 property
        /// </summary>
        public IForgeTypeId RebarSystemSpacingBackDirn2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemSpacingBackDirn2-1.0.0");

        /// <summary>
        /// Gets the RebarSystem SpacingBottomDir1Generic property
        /// </summary>
        public IForgeTypeId RebarSystemSpacingBottomDir1Generic => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemSpacingBottomDir1Generic-1.0.0");

        /// <summary>
        /// Gets the RebarSystem SpacingBottomDir2Generic property
        /// </summary>
        public IForgeTypeId RebarSystemSpacingBottomDir2Generic => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemSpacingBottomDir2Generic-1.0.0");

        /// <summary>
        /// Gets the RebarSystem SpacingBottomDirn1 property
        /// </summary>
        public IForgeTypeId RebarSystemSpacingBottomDirn1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemSpacingBottomDirn1-1.0.0");

        /// <summary>
        /// Gets the RebarSystem SpacingBottomDirn2 property
        /// </summary>
        public IForgeTypeId RebarSystemSpacingBottomDirn2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemSpacingBottomDirn2-1.0.0");

        /// <summary>
        /// Gets the RebarSystem SpacingFrontDirn1 property
        /// </summary>
        public IForgeTypeId RebarSystemSpacingFrontDirn1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemSpacingFrontDirn1-1.0.0");

        /// <summary>
        /// Gets the RebarSystem SpacingFrontDirn2 property
        /// </summary>
        public IForgeTypeId RebarSystemSpacingFrontDirn2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemSpacingFrontDirn2-1.0.0");

        /// <summary>
        /// Gets the RebarSystem SpacingTopDir1Generic property
        /// </summary>
        public IForgeTypeId RebarSystemSpacingTopDir1Generic => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemSpacingTopDir1Generic-1.0.0");

        /// <summary>
        /// Gets the RebarSystem SpacingTopDir2Generic property
        /// </summary>
        public IForgeTypeId RebarSystemSpacingTopDir2Generic => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemSpacingTopDir2Generic-1.0.0");

        /// <summary>
        /// Gets the RebarSystem SpacingTopDirn1 property
        /// </summary>
        public IForgeTypeId RebarSystemSpacingTopDirn1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemSpacingTopDirn1-1.0.0");

        /// <summary>
        /// Gets the RebarSystem SpacingTopDirn2 property
        /// </summary>
        public IForgeTypeId RebarSystemSpacingTopDirn2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemSpacingTopDirn2-1.0.0");

        /// <summary>
        /// Gets the RebarSystem SpanactiveDirn1 property
        /// </summary>
        public IForgeTypeId RebarSystemSpanactiveDirn1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemSpanactiveDirn1-1.0.0");

        /// <summary>
        /// Gets the RebarSystem SpanactiveDirn2 property
        /// </summary>
        public IForgeTypeId RebarSystemSpanactiveDirn2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemSpanactiveDirn2-1.0.0");

        /// <summary>
        /// Gets the RebarSystem SpanhookBottomDirn2 property
        /// </summary>
        public IForgeTypeId RebarSystemSpanhookBottomDirn2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemSpanhookBottomDirn2-1.0.0");

        /// <summary>
        /// Gets the RebarSystem SpanhookLeftDirn1 property
        /// </summary>
        public IForgeTypeId RebarSystemSpanhookLeftDirn1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemSpanhookLeftDirn1-1.0.0");

        /// <summary>
        /// Gets the RebarSystem SpanhookRightDirn1 property
        /// </summary>
        public IForgeTypeId RebarSystemSpanhookRightDirn1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemSpanhookRightDirn1-1.0.0");

        /// <summary>
        /// Gets the RebarSystem SpanhookTopDirn2 property
        /// </summary>
        public IForgeTypeId RebarSystemSpanhookTopDirn2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemSpanhookTopDirn2-1.0.0");

        /// <summary>
        /// Gets the RebarSystem TopMajorMatchesBottomMajor property
        /// </summary>
        public IForgeTypeId RebarSystemTopMajorMatchesBottomMajor => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemTopMajorMatchesBottomMajor-1.0.0");

        /// <summary>
        /// Gets the RebarSystem TopMajorMatchesTopMinor property
        /// </summary>
        public IForgeTypeId RebarSystemTopMajorMatchesTopMinor => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemTopMajorMatchesTopMinor-1.0.0");

        /// <summary>
        /// Gets the RebarSystem TopMinorMatchesBottomMinor property
        /// </summary>
        public IForgeTypeId RebarSystemTopMinorMatchesBottomMinor => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarSystemTopMinorMatchesBottomMinor-1.0.0");

        /// <summary>
        /// Gets the Rebar WorkshopInstructions property
        /// </summary>
        public IForgeTypeId RebarWorkshopInstructions => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarWorkshopInstructions-1.0.0");

        /// <summary>
        /// Gets the RectMullion Thick property
        /// </summary>
        public IForgeTypeId RectMullionThick => new ForgeTypeIdWrapper("autodesk.revit.parameter:rectMullionThick-1.0.0");

        /// <summary>
        /// Gets the RectMullion Width1 property
        /// </summary>
        public IForgeTypeId RectMullionWidth1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rectMullionWidth1-1.0.0");

        /// <summary>
        /// Gets the RectMullion Width2 property
        /// </summary>
        public IForgeTypeId RectMullionWidth2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:rectMullionWidth2-1.0.0");

        /// <summary>
        /// Gets the Reference BaseOnHost property
        /// </summary>
        public IForgeTypeId ReferenceBaseOnHost => new ForgeTypeIdWrapper("autodesk.revit.parameter:referenceBaseOnHost-1.0.0");

        /// <summary>
        /// Gets the Reference ReferencedView property
        /// </summary>
        public IForgeTypeId ReferencedView => new ForgeTypeIdWrapper("autodesk.revit.parameter:referencedView-1.0.0");

        /// <summary>
        /// Gets the Reference ReferenceLineSubcategory property
        /// </summary>
        public IForgeTypeId ReferenceLineSubcategory => new ForgeTypeIdWrapper("autodesk.revit.parameter:referenceLineSubcategory-1.0.0");

        /// <summary>
        /// Gets the Reference OtherViewUiRefView property
        /// </summary>
        public IForgeTypeId ReferenceOtherViewUiRefView => new ForgeTypeIdWrapper("autodesk.revit.parameter:referenceOtherViewUiRefView-1.0.0");

        /// <summary>
        /// Gets the Reference OtherViewUiToggle property
        /// </summary>
        public IForgeTypeId ReferenceOtherViewUiToggle => new ForgeTypeIdWrapper("autodesk.revit.parameter:referenceOtherViewUiToggle-1.0.0");
    }
}
