/*
 * Presents a Revit thermal material asset through IThermalAsset by forwarding each physical
 * property get and set to the wrapped ThermalAsset. Copy and Equals go back into Revit by working
 * on the unwrapped asset. The two enum properties are converted by numeric cast. The field is
 * protected, so derived wrappers can reach the same instance.
 */
using System;
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Enums;
using StructuralBehavior = BrineRen.RevitCommon.StructuralBehavior;
using ThermalMaterialType = BrineRen.RevitCommon.ThermalMaterialType;

namespace BrineRen.Revit
{
    public class ThermalAssetWrapper : IThermalAsset
    {
        protected ThermalAsset _thermalAsset;
        public ThermalAssetWrapper(ThermalAsset ThermalAsset)
        {
            _thermalAsset = ThermalAsset;
        }

        public ThermalAsset WrappedValue => _thermalAsset; 

        public IThermalAsset Copy()
        {
            // Wraps whatever the wrapped asset's Copy returns in a new wrapper instead of
            // returning this one.
            return new ThermalAssetWrapper(_thermalAsset.Copy());
        }

        public bool Equals(IThermalAsset other)
        {
            // Delegates to Revit's Equals on the unwrapped assets. other must be a
            // ThermalAssetWrapper, or the cast throws InvalidCastException. A null other gets past
            // the cast but then throws NullReferenceException on WrappedValue.
            return _thermalAsset.Equals(((ThermalAssetWrapper)other).WrappedValue);        
        }

        /// <summary>
        /// Maps by numeric value between the BrineRen StructuralBehavior and the Revit enum, so the
        /// members of the two enums must keep matching values.
        /// </summary>
        public StructuralBehavior Behavior { get => (StructuralBehavior)_thermalAsset.Behavior; set => _thermalAsset.Behavior = (Autodesk.Revit.DB.StructuralBehavior)value; }
        public double Compressibility { get => _thermalAsset.Compressibility; set => _thermalAsset.Compressibility = value; }
        public double Density { get => _thermalAsset.Density; set => _thermalAsset.Density = value; }
        public double ElectricalResistivity { get => _thermalAsset.ElectricalResistivity; set => _thermalAsset.ElectricalResistivity = value; }
        public double Emissivity { get => _thermalAsset.Emissivity; set => _thermalAsset.Emissivity = value; }
        public double GasViscosity { get => _thermalAsset.GasViscosity; set => _thermalAsset.GasViscosity = value; }
        public bool IsValidObject => _thermalAsset.IsValidObject;
        public double LiquidViscosity { get => _thermalAsset.LiquidViscosity; set => _thermalAsset.LiquidViscosity = value; }
        public string Name { get => _thermalAsset.Name; set => _thermalAsset.Name = value; }
        public double Permeability { get => _thermalAsset.Permeability; set => _thermalAsset.Permeability = value; }
        public double Porosity { get => _thermalAsset.Porosity; set => _thermalAsset.Porosity = value; }
        public double Reflectivity { get => _thermalAsset.Reflectivity; set => _thermalAsset.Reflectivity = value; }
        public double SpecificHeat { get => _thermalAsset.SpecificHeat; set => _thermalAsset.SpecificHeat = value; }
        public double SpecificHeatOfVaporization { get => _thermalAsset.SpecificHeatOfVaporization; set => _thermalAsset.SpecificHeatOfVaporization = value; }
        public double ThermalConductivity { get => _thermalAsset.ThermalConductivity; set => _thermalAsset.ThermalConductivity = value; }
        /// <summary>
        /// Can only be read through this wrapper, and the cast relies on the same matching of
        /// numeric values as Behavior.
        /// </summary>
        public ThermalMaterialType ThermalMaterialType => (ThermalMaterialType)_thermalAsset.ThermalMaterialType;
        public bool TransmitsLight { get => _thermalAsset.TransmitsLight; set => _thermalAsset.TransmitsLight = value; }
        public double VaporPressure { get => _thermalAsset.VaporPressure; set => _thermalAsset.VaporPressure = value; }
    }
}
