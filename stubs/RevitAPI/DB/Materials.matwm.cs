// Stand-in for the Revit API (host program, not rebuilt): the built-in parameters a physical
// property set answers from its structural asset, read by the material description (015).
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public partial class PropertySetElement
    {
        internal override IEnumerable<Parameter> BuiltInParameters()
        {
            var a = _structural;
            if (a == null) yield break;
            yield return Parameter.ReadOnly(this, BuiltInParameter.STRUCTURAL_ASSET_DENSITY, "Density", a.Density);
            yield return Parameter.ReadOnly(this, BuiltInParameter.ISOTROPIC_E, "Young Modulus", a.YoungModulus.X);
            yield return Parameter.ReadOnly(this, BuiltInParameter.ISOTROPIC_PR, "Poisson Ratio", a.PoissonRatio.X);
            yield return Parameter.ReadOnly(this, BuiltInParameter.ISOTROPIC_G, "Shear Modulus", a.ShearModulus.X);
            yield return Parameter.ReadOnly(this, BuiltInParameter.ISOTROPIC_TE, "Thermal Expansion Coefficient", a.ThermalExpansionCoefficient.X);
            yield return Parameter.ReadOnly(this, BuiltInParameter.STRUCTURAL_ASSET_YIELD_STRENGTH, "Yield Strength", a.MinimumYieldStress);
            yield return Parameter.ReadOnly(this, BuiltInParameter.STRUCTURAL_ASSET_ULTIMATE_STRENGTH, "Tensile Strength", a.MinimumTensileStrength);
            yield return Parameter.ReadOnly(this, BuiltInParameter.PHY_MATERIAL_PARAM_CONCRETE_COMPRESSION, "Concrete Compression", a.ConcreteCompression);
            yield return Parameter.ReadOnly(this, BuiltInParameter.PHY_MATERIAL_PARAM_LIGHTWEIGHT, "Lightweight", a.Lightweight);
        }
    }
}
