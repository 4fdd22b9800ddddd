/*
 * Maps property names to Revit parameter identifiers. Each getter builds a new ForgeTypeIdWrapper
 * around a fixed string and returns it as BrineRen.RevitCommon.IForgeTypeId. Every string has
 * three parts: the prefix autodesk.revit.parameter:, a key equal to the property name with its
 * first letter lowered, and the suffix -1.0.0. Nothing is cached and no field is shared, so the
 * getters can be read in any order and any number of times, and each read allocates one wrapper.
 * The properties appear in alphabetical order of their names, ignoring case.
 */
namespace BrineRen.Revit
{
    public partial class ParameterTypeIdWrapper : BrineRen.RevitCommon.IParameterTypeId
    {
        /// <summary>
        /// Worked mapping for the pattern: the name FamilyStructMaterialType becomes the key
        /// familyStructMaterialType once F is lowered to f, and the key sits between the shared
        /// prefix and -1.0.0. A new entry should follow the same steps so the name and string stay
        /// in step.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId FamilyStructMaterialType
        {
            get
            {
                // The string literal is interned by the runtime, so each read allocates only the
                // wrapper. Because of the new expression, two reads give two distinct objects.
                // Code that needs one object for identity checks or reuse should read the property
                // once and keep the result.
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:familyStructMaterialType-1.0.0"));
            }
        }
        /// <summary>
        /// FamilySymbolicRep lowers only its first letter to give familySymbolicRep. The rest of
        /// the name, including the capital S and R, carries into the key unchanged.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId FamilySymbolicRep
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:familySymbolicRep-1.0.0"));
            }
        }
        /// <summary>
        /// The key keeps the trailing Param of the property name. The literal is written out by
        /// hand, so renaming the property leaves the identifier unchanged, and editing only the
        /// literal breaks the name-to-key pattern.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId FamilyThicknessParam
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:familyThicknessParam-1.0.0"));
            }
        }
        /// <summary>
        /// This entry and FamilyTopLevelParam below differ only by Offset. They sort in this order
        /// because, ignoring case, the letter o comes before p once the shared text familyTopLevel
        /// is used up.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId FamilyTopLevelOffsetParam
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:familyTopLevelOffsetParam-1.0.0"));
            }
        }
        /// <summary>
        /// The getter has no branch and reads no input. The only way it can fail is through the
        /// ForgeTypeIdWrapper constructor, and it never returns null because a new expression
        /// cannot produce null.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId FamilyTopLevelParam
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:familyTopLevelParam-1.0.0"));
            }
        }
        /// <summary>
        /// The key familyUsagePseudoParam is built like the others, and nothing in the getter
        /// treats it differently from a non-pseudo entry.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId FamilyUsagePseudoParam
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:familyUsagePseudoParam-1.0.0"));
            }
        }
        /// <summary>
        /// FamilyUsePrecutShape follows FamilyUsagePseudoParam because, comparing familyUs, the
        /// next letters are a then e.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId FamilyUsePrecutShape
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:familyUsePrecutShape-1.0.0"));
            }
        }
        /// <summary>
        /// A plain entry whose key is the property name with f lowered. Like every getter here, it
        /// takes no argument and reads no document or instance state.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId FamilyWidthParam
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:familyWidthParam-1.0.0"));
            }
        }
        /// <summary>
        /// FamilyWindowInsetParam maps to the key familyWindowInsetParam and carries the same
        /// -1.0.0 suffix as its neighbours.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId FamilyWindowInsetParam
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:familyWindowInsetParam-1.0.0"));
            }
        }
        /// <summary>
        /// The next two entries both start with FamilyW. FamilyWorkPlaneBased sorts first because o
        /// precedes p at the sixth character, ignoring case.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId FamilyWorkPlaneBased
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:familyWorkPlaneBased-1.0.0"));
            }
        }
        /// <summary>
        /// The abbreviation Wpb is kept exactly as written, so the key reads
        /// familyWpbDefaultElevation with a lowercase pb. Only the first letter of the whole name
        /// is lowered.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId FamilyWpbDefaultElevation
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:familyWpbDefaultElevation-1.0.0"));
            }
        }
        /// <summary>
        /// The Fam-prefixed entries follow the Family ones because, ignoring case, the fourth
        /// letters compare p against i. The key keeps the shorter Fam prefix rather than expanding
        /// it.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId FamProfileDefinition
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:famProfileDefinition-1.0.0"));
            }
        }
        /// <summary>
        /// FamProfileUsage differs from FamProfileDefinition only in its last word. Each is its own
        /// literal, with no shared base string joined at run time.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId FamProfileUsage
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:famProfileUsage-1.0.0"));
            }
        }
        /// <summary>
        /// The three Fascia entries that start here share the key prefix fascia. They are ordered
        /// Depth, Material, Profile by the first letter after FasciaD, FasciaM and FasciaP.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId FasciaDepthParam
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:fasciaDepthParam-1.0.0"));
            }
        }
        /// <summary>
        /// Returns a fresh wrapper on each read, so a caller that iterates or compares many
        /// identifiers pays one allocation per property access.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId FasciaMaterialParam
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:fasciaMaterialParam-1.0.0"));
            }
        }
        /// <summary>
        /// The last Fascia entry. The key fasciaProfileParam is written with a lowercase f to match
        /// the lowered first letter of the name.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId FasciaProfileParam
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:fasciaProfileParam-1.0.0"));
            }
        }
        /// <summary>
        /// The Fbx entries begin here. Their keys start with the lowercase fbx, so FbxAssetType
        /// becomes fbxAssetType. Ignoring case, FbxA sorts before the FbxLight run that follows.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId FbxAssetType
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxAssetType-1.0.0"));
            }
        }
        /// <summary>
        /// First of a run of FbxLight entries that ends at FbxLightWattage. Each key is fbxLight
        /// followed by the rest of the property name, for example AtADistance giving
        /// fbxLightAtADistance, with its internal capitals A and D kept.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId FbxLightAtADistance
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightAtADistance-1.0.0"));
            }
        }
        /// <summary>
        /// The key fbxLightBallastLoss matches its property name exactly apart from the first
        /// letter. Every entry in the FbxLight run uses the same prefix and version.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId FbxLightBallastLoss
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightBallastLoss-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId FbxLightColorFilter
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightColorFilter-1.0.0"));
            }
        }
        /// <summary>
        /// FbxLightDimmingLightColor repeats the word Light inside the name, and the key repeats it
        /// too: fbxLightDimmingLightColor.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId FbxLightDimmingLightColor
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightDimmingLightColor-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId FbxLightEfficacy
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightEfficacy-1.0.0"));
            }
        }
        /// <summary>
        /// The four Emit entries are ordered CircleDiameter, LineLength, RectangleLength,
        /// RectangleWidth. Within the Rectangle pair, L precedes W.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId FbxLightEmitCircleDiameter
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightEmitCircleDiameter-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId FbxLightEmitLineLength
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightEmitLineLength-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId FbxLightEmitRectangleLength
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightEmitRectangleLength-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId FbxLightEmitRectangleWidth
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightEmitRectangleWidth-1.0.0"));
            }
        }
        /// <summary>
        /// FbxLightEmitShapeVisible closes the Emit group because S sorts after R in EmitRectangle.
        /// Its getter works the same way as the rest.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId FbxLightEmitShapeVisible
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightEmitShapeVisible-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId FbxLightIlluminance
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightIlluminance-1.0.0"));
            }
        }
        /// <summary>
        /// Three InitialColor entries follow, ordered Ctrl, Name, Temperature. The shortened Ctrl
        /// is kept as written in both the name and the key.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId FbxLightInitialColorCtrl
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightInitialColorCtrl-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId FbxLightInitialColorName
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightInitialColorName-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId FbxLightInitialColorTemperature
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightInitialColorTemperature-1.0.0"));
            }
        }
        /// <summary>
        /// FbxLightInitialIntensity sorts before FbxLightInitialIntensityInputMethod because it is
        /// a prefix of that name. The shorter name comes first when all its letters match.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId FbxLightInitialIntensity
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightInitialIntensity-1.0.0"));
            }
        }
        /// <summary>
        /// The longer key fbxLightInitialIntensityInputMethod is a separate literal. It is not
        /// formed by appending to the InitialIntensity string.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId FbxLightInitialIntensityInputMethod
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightInitialIntensityInputMethod-1.0.0"));
            }
        }
        /// <summary>
        /// The two Lamp entries are ordered LumenDepr, then TiltLoss, and Depr is kept as written
        /// in the key.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId FbxLightLampLumenDepr
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightLampLumenDepr-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId FbxLightLampTiltLoss
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightLampTiltLoss-1.0.0"));
            }
        }
        /// <summary>
        /// The property name and its key share the same spelling, Limunous, so the name-to-key rule
        /// still holds here. Changing one without the other breaks that match.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId FbxLightLimunousFlux
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightLimunousFlux-1.0.0"));
            }
        }
        /// <summary>
        /// Paired with FbxLightLimunousFlux. The two differ only after Limunous, where F sorts
        /// before I.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId FbxLightLimunousIntensity
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightLimunousIntensity-1.0.0"));
            }
        }
        /// <summary>
        /// Two LossFactor entries, Ctrl then Method. Each returns a wrapper for its own literal.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId FbxLightLossFactorCtrl
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightLossFactorCtrl-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId FbxLightLossFactorMethod
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightLossFactorMethod-1.0.0"));
            }
        }
        /// <summary>
        /// The key fbxLightLumenaireDirt keeps the property's spelling unchanged. It sorts after
        /// LossFactorMethod because u follows o.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId FbxLightLumenaireDirt
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightLumenaireDirt-1.0.0"));
            }
        }
        /// <summary>
        /// Worked ordering example for four close names. PhotometricFile comes before
        /// PhotometricFileCache because it is a prefix of it, and both come before Photometrics
        /// because F precedes s after Photometric.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId FbxLightPhotometricFile
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightPhotometricFile-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId FbxLightPhotometricFileCache
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightPhotometricFileCache-1.0.0"));
            }
        }
        /// <summary>
        /// FbxLightPhotometrics is followed by FbxLightPhotometricsFam, which extends it with Fam.
        /// The prefix rule places the shorter one first.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId FbxLightPhotometrics
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightPhotometrics-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId FbxLightPhotometricsFam
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightPhotometricsFam-1.0.0"));
            }
        }
        /// <summary>
        /// The Source pair, Diameter then Length, is followed by three Spot entries: BeamAngle,
        /// FieldAngle, TiltAngle.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId FbxLightSourceDiameter
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightSourceDiameter-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId FbxLightSourceLength
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightSourceLength-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId FbxLightSpotBeamAngle
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightSpotBeamAngle-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId FbxLightSpotFieldAngle
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightSpotFieldAngle-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId FbxLightSpotTiltAngle
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightSpotTiltAngle-1.0.0"));
            }
        }
        /// <summary>
        /// Four Loss entries follow: SurfaceLoss, TemperatureLoss, TotalLightLoss, VoltageLoss.
        /// TemperatureLoss precedes TotalLightLoss because e comes before o.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId FbxLightSurfaceLoss
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightSurfaceLoss-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId FbxLightTemperatureLoss
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightTemperatureLoss-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId FbxLightTotalLightLoss
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightTotalLightLoss-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId FbxLightVoltageLoss
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightVoltageLoss-1.0.0"));
            }
        }
        /// <summary>
        /// The last FbxLight entry. Its key fbxLightWattage ends the Fbx run before the Fi names.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId FbxLightWattage
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:fbxLightWattage-1.0.0"));
            }
        }
        /// <summary>
        /// FilledRegionMasking precedes FillPatternIdParam because, after fill, e sorts before p.
        /// The key keeps the lowercase f at its start.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId FilledRegionMasking
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:filledRegionMasking-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId FillPatternIdParam
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:fillPatternIdParam-1.0.0"));
            }
        }
        /// <summary>
        /// The suffix NoNo is carried unchanged into the key fillPatternIdParamNoNo. It is a
        /// separate identifier from FillPatternIdParam above, not a variant computed from it.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId FillPatternIdParamNoNo
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:fillPatternIdParamNoNo-1.0.0"));
            }
        }
        /// <summary>
        /// A short entry with no Param suffix. The key is just fireRating between the shared prefix
        /// and version.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId FireRating
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:fireRating-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId FixedRotation
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:fixedRotation-1.0.0"));
            }
        }
        /// <summary>
        /// FlexibleInstanceFlip maps to flexibleInstanceFlip. Like its neighbours, it needs no
        /// instance data, although it is an instance property.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId FlexibleInstanceFlip
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:flexibleInstanceFlip-1.0.0"));
            }
        }
        /// <summary>
        /// Three FloorAttr entries: DefaultHeightParam, DefaultThicknessParam and ThicknessParam.
        /// The two Default names sort first because D precedes T.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId FloorAttrDefaultHeightParam
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:floorAttrDefaultHeightParam-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId FloorAttrDefaultThicknessParam
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:floorAttrDefaultThicknessParam-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId FloorAttrThicknessParam
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:floorAttrThicknessParam-1.0.0"));
            }
        }
        /// <summary>
        /// The lowercase run abovelevel inside the name is copied into the key as
        /// floorHeightabovelevelParam. Only the leading F changes case.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId FloorHeightabovelevelParam
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:floorHeightabovelevelParam-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId FloorParamIsStructural
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:floorParamIsStructural-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId FloorParamSpanDirection
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:floorParamSpanDirection-1.0.0"));
            }
        }
        /// <summary>
        /// FloorStructureIdParam follows the FloorParam pair because St sorts after Pa.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId FloorStructureIdParam
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:floorStructureIdParam-1.0.0"));
            }
        }
        /// <summary>
        /// FollowSurface sorts after every Floor name because, at the third letter, l follows o.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId FollowSurface
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:followSurface-1.0.0"));
            }
        }
        /// <summary>
        /// Three Foreground entries follow: AnyPatternIdParam, DraftPatternIdParam and
        /// PatternColorParam, ordered by their first differing letter (A, D, P).
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId ForegroundAnyPatternIdParam
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:foregroundAnyPatternIdParam-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId ForegroundDraftPatternIdParam
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:foregroundDraftPatternIdParam-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId ForegroundPatternColorParam
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:foregroundPatternColorParam-1.0.0"));
            }
        }
        /// <summary>
        /// Two Framing entries, LengthRoundoff then ShapeClassification. The lowercase offset in
        /// Roundoff is kept in the key.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId FramingLengthRoundoff
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:framingLengthRoundoff-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId FramingShapeClassification
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:framingShapeClassification-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId FrictionFactor
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:frictionFactor-1.0.0"));
            }
        }
        /// <summary>
        /// FunctionParam closes the F names. It follows FrictionFactor because u sorts after r at
        /// the second letter.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId FunctionParam
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:functionParam-1.0.0"));
            }
        }
        /// <summary>
        /// The name starts with Gbxml in mixed case. The key lowers only the G, giving
        /// gbxmlEditDataParam.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId GbxmlEditDataParam
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:gbxmlEditDataParam-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId GenericDepth
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:genericDepth-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId GenericZoneName
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:genericZoneName-1.0.0"));
            }
        }
        /// <summary>
        /// GeoLocation keeps its internal capital L in the key geoLocation. This sets it apart from
        /// a single lowercase word.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId GeoLocation
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:geoLocation-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId GeomVisibilityParam
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:geomVisibilityParam-1.0.0"));
            }
        }
        /// <summary>
        /// The base GraphicDisplayOptions entry is followed by suffixed variants such as Background
        /// and Fog. Each variant has its own full literal and is not built from the base string at
        /// run time.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId GraphicDisplayOptions
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:graphicDisplayOptions-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId GraphicDisplayOptionsBackground
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:graphicDisplayOptionsBackground-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId GraphicDisplayOptionsFog
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:graphicDisplayOptionsFog-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId GraphicDisplayOptionsLighting
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:graphicDisplayOptionsLighting-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId GraphicDisplayOptionsModel
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:graphicDisplayOptionsModel-1.0.0"));
            }
        }
        /// <summary>
        /// GraphicDisplayOptionsPhotoExposure keeps both internal capitals, so its key ends in
        /// PhotoExposure.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId GraphicDisplayOptionsPhotoExposure
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:graphicDisplayOptionsPhotoExposure-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId GraphicDisplayOptionsShadows
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:graphicDisplayOptionsShadows-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId GraphicDisplayOptionsSketchyLines
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:graphicDisplayOptionsSketchyLines-1.0.0"));
            }
        }
        /// <summary>
        /// The abbreviation Ss is kept as written, giving graphicDisplayOptionsSsIntensity. It
        /// sorts after SketchyLines because s follows k.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId GraphicDisplayOptionsSsIntensity
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:graphicDisplayOptionsSsIntensity-1.0.0"));
            }
        }
        /// <summary>
        /// Four GridBank entries: ColNum, ColWidth, RowHeight and RowNum. Col names precede Row
        /// names, and within each pair the letters after Col or Row decide the order.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId GridBankColNum
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:gridBankColNum-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId GridBankColWidth
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:gridBankColWidth-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId GridBankRowHeight
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:gridBankRowHeight-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId GridBankRowNum
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:gridBankRowNum-1.0.0"));
            }
        }
        /// <summary>
        /// GridBubbleEndn1 and GridBubbleEndn2 differ only in their final digit. The digit is part
        /// of the literal key, not an index passed in.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId GridBubbleEndn1
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:gridBubbleEndn1-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId GridBubbleEndn2
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:gridBubbleEndn2-1.0.0"));
            }
        }
        /// <summary>
        /// GridBubbleLinePen follows the two Endn entries because L sorts after E.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId GridBubbleLinePen
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:gridBubbleLinePen-1.0.0"));
            }
        }
        /// <summary>
        /// Four GridCenterSegment entries are ordered Color, Pattern, Style and Weight. The
        /// GridEndSegment group after them has a matching Color, Pattern and Weight but no Style.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId GridCenterSegmentColor
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:gridCenterSegmentColor-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId GridCenterSegmentPattern
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:gridCenterSegmentPattern-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId GridCenterSegmentStyle
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:gridCenterSegmentStyle-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId GridCenterSegmentWeight
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:gridCenterSegmentWeight-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId GridEndSegmentColor
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:gridEndSegmentColor-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId GridEndSegmentPattern
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:gridEndSegmentPattern-1.0.0"));
            }
        }
        /// <summary>
        /// GridEndSegmentsLength carries a plural s, so it sorts before GridEndSegmentWeight (s
        /// before w) and after GridEndSegmentPattern.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId GridEndSegmentsLength
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:gridEndSegmentsLength-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId GridEndSegmentWeight
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:gridEndSegmentWeight-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId GridHeadTag
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:gridHeadTag-1.0.0"));
            }
        }
        /// <summary>
        /// The lowercase l in GridlineSpecStatus is kept in the key. Ignoring case, it sorts
        /// between GridHeadTag and GridNetLocationMark.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId GridlineSpecStatus
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:gridlineSpecStatus-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId GridNetLocationMark
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:gridNetLocationMark-1.0.0"));
            }
        }
        /// <summary>
        /// Group entries begin here. GroupAllowedViewTypes and GroupAttachedParentName differ at
        /// the second letter after Group: l before t.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId GroupAllowedViewTypes
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:groupAllowedViewTypes-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId GroupAttachedParentName
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:groupAttachedParentName-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId GroupLevel
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:groupLevel-1.0.0"));
            }
        }
        /// <summary>
        /// GroupnameParam keeps name in lowercase, so its key is groupnameParam. Ignoring case, it
        /// comes before GroupOffsetFromLevel because n precedes o.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId GroupnameParam
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:groupnameParam-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId GroupOffsetFromLevel
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:groupOffsetFromLevel-1.0.0"));
            }
        }
        /// <summary>
        /// Two GuideGrid entries, NameParam then SpacingParam. Both keys keep the leading lowercase
        /// g.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId GuideGridNameParam
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:guideGridNameParam-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId GuideGridSpacingParam
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:guideGridSpacingParam-1.0.0"));
            }
        }
        /// <summary>
        /// The Gutter pair, MaterialParam then ProfileParam, mirrors the Fascia pair earlier in the
        /// same form.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId GutterMaterialParam
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:gutterMaterialParam-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId GutterProfileParam
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:gutterProfileParam-1.0.0"));
            }
        }
        /// <summary>
        /// Handrail entries start here. The five HandrailSupports entries are ordered
        /// Justification, Layout, Number, Spacing and Type, after the HandClearance, Height and
        /// Projection entries.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId HandrailHandClearanceParam
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:handrailHandClearanceParam-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId HandrailHeightParam
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:handrailHeightParam-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId HandrailProjectionParam
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:handrailProjectionParam-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId HandrailSupportsJustificationParam
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:handrailSupportsJustificationParam-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId HandrailSupportsLayoutParam
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:handrailSupportsLayoutParam-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId HandrailSupportsNumberParam
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:handrailSupportsNumberParam-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId HandrailSupportsSpacingParam
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:handrailSupportsSpacingParam-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId HandrailSupportsTypeParam
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:handrailSupportsTypeParam-1.0.0"));
            }
        }
        /// <summary>
        /// HeadOnPlacementMethod keeps the capital O in HeadOn within the key
        /// headOnPlacementMethod.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId HeadOnPlacementMethod
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:headOnPlacementMethod-1.0.0"));
            }
        }
        /// <summary>
        /// HeavyEndPen and HeavyTickMarkPen share the Heavy prefix. E sorts before T.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId HeavyEndPen
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:heavyEndPen-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId HeavyTickMarkPen
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:heavyTickMarkPen-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId HighestAssociatedLevel
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:highestAssociatedLevel-1.0.0"));
            }
        }
        /// <summary>
        /// Three Host*Computed entries (Area, Perimeter, Volume) are spread among HostIdParam and
        /// two other Host entries by alphabetical order rather than kept together.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId HostAreaComputed
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:hostAreaComputed-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId HostIdParam
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:hostIdParam-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId HostPanelScheduleAsPanelParam
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:hostPanelScheduleAsPanelParam-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId HostPerimeterComputed
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:hostPerimeterComputed-1.0.0"));
            }
        }
        /// <summary>
        /// The abbreviation Sse is kept as written, so the key is hostSseCurvedEdgeConditionParam.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId HostSseCurvedEdgeConditionParam
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:hostSseCurvedEdgeConditionParam-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId HostVolumeComputed
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:hostVolumeComputed-1.0.0"));
            }
        }
        /// <summary>
        /// IconIndexParam sorts before IdParam because c precedes d at the second letter, ignoring
        /// case.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId IconIndexParam
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:iconIndexParam-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId IdParam
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:idParam-1.0.0"));
            }
        }
        /// <summary>
        /// The Ifc entries begin here. Their keys start with the lowercase ifc, for example
        /// IfcApplicationName giving ifcApplicationName.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId IfcApplicationName
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:ifcApplicationName-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId IfcApplicationVersion
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:ifcApplicationVersion-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId IfcBuildingGuid
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:ifcBuildingGuid-1.0.0"));
            }
        }
        /// <summary>
        /// Four IfcExportElement entries, ordered by suffix: none, As, Type, TypeAs. The bare name
        /// sorts first because it is a prefix of the others.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId IfcExportElement
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:ifcExportElement-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId IfcExportElementAs
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:ifcExportElementAs-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId IfcExportElementType
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:ifcExportElementType-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId IfcExportElementTypeAs
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:ifcExportElementTypeAs-1.0.0"));
            }
        }
        /// <summary>
        /// The lowercase type in IfcExportPredefinedtype is kept in the key. The next entry appends
        /// Type to the same name and so sorts right after it.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId IfcExportPredefinedtype
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:ifcExportPredefinedtype-1.0.0"));
            }
        }
        public BrineRen.RevitCommon.IForgeTypeId IfcExportPredefinedtypeType
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:ifcExportPredefinedtypeType-1.0.0"));
            }
        }
        /// <summary>
        /// IfcGuid sorts after the IfcExport entries because G follows E. Its key is ifcGuid, with
        /// the rest of Guid in lowercase as written.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId IfcGuid
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:ifcGuid-1.0.0"));
            }
        }
        /// <summary>
        /// The last entry, IfcOrganization. Its getter builds and returns a new wrapper like all
        /// the others, and nothing after it closes or resets shared state, because there is none.
        /// </summary>
        public BrineRen.RevitCommon.IForgeTypeId IfcOrganization
        {
            get
            {
                return (new ForgeTypeIdWrapper("autodesk.revit.parameter:ifcOrganization-1.0.0"));
            }
        }
    }
}
