/*
 * Holds a material's thermal and physical properties as settable doubles, plus a name, a behavior
 * and a light-transmission flag. Copy returns an IThermalAsset, and an Equals overload compares
 * against another asset. ThermalMaterialType and IsValidObject are read-only, so the type cannot
 * be changed through this interface.
 */
using System;

namespace BrineRen.RevitCommon
{
    public interface IThermalAsset
    {
        IThermalAsset Copy();
        bool Equals(IThermalAsset other);

        StructuralBehavior Behavior { get; set; }
        Double Compressibility { get; set; }
        Double Density { get; set; }
        Double ElectricalResistivity { get; set; }
        Double Emissivity { get; set; }
        Double GasViscosity { get; set; }
        Boolean IsValidObject { get; }
        Double LiquidViscosity { get; set; }
        String Name { get; set; }
        Double Permeability { get; set; }
        Double Porosity { get; set; }
        Double Reflectivity { get; set; }
        Double SpecificHeat { get; set; }
        Double SpecificHeatOfVaporization { get; set; }
        Double ThermalConductivity { get; set; }
        ThermalMaterialType ThermalMaterialType { get; }
        Boolean TransmitsLight { get; set; }
        Double VaporPressure { get; set; }
    }
}
