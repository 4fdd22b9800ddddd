// Stand-in for the Revit API (host program, not rebuilt): physical (structural) and thermal assets
// of materials, plain property bags, and the structural enums.
namespace Autodesk.Revit.DB
{
    public enum StructuralAssetClass { Undefined = -1, Concrete = 3 }
    public enum StructuralBehavior { }
    public enum ThermalMaterialType { }

    public partial class StructuralAsset : System.IDisposable
    {
        public StructuralAsset(string name, StructuralAssetClass structuralAssetClass) { Name = name; StructuralAssetClass = structuralAssetClass; }

        public string Name { get; set; }
        public StructuralAssetClass StructuralAssetClass { get; }
        public string SubClass { get; set; } = "";
        public StructuralBehavior Behavior { get; set; }
        public double Density { get; set; }
        public XYZ PoissonRatio { get; set; } = XYZ.Zero;
        public XYZ ShearModulus { get; set; } = XYZ.Zero;
        public XYZ ThermalExpansionCoefficient { get; set; } = XYZ.Zero;
        public XYZ YoungModulus { get; set; } = XYZ.Zero;
        public double ConcreteBendingReinforcement { get; set; }
        public double ConcreteCompression { get; set; }
        public double ConcreteShearReinforcement { get; set; }
        public bool Lightweight { get; set; }
        public double MetalReductionFactor { get; set; }
        public double MetalResistanceCalculationStrength { get; set; }
        public double MinimumTensileStrength { get; set; }
        public double MinimumYieldStress { get; set; }
        public double WoodBendingStrength { get; set; }
        public string WoodGrade { get; set; } = "";
        public double WoodParallelCompressionStrength { get; set; }
        public double WoodParallelShearStrength { get; set; }
        public double WoodPerpendicularCompressionStrength { get; set; }
        public double WoodPerpendicularShearStrength { get; set; }
        public string WoodSpecies { get; set; } = "";
        /// <summary>
        /// Always true in this stub, even after Dispose; Revit reports false once the asset object
        /// is no longer valid.
        /// </summary>
        public bool IsValidObject => true;

        /// <summary>Isotropic setters: the same value in every direction.</summary>
        public void SetPoissonRatio(double poissonRatio) => PoissonRatio = new XYZ(poissonRatio, poissonRatio, poissonRatio);
        public void SetShearModulus(double shearModulus) => ShearModulus = new XYZ(shearModulus, shearModulus, shearModulus);
        public void SetThermalExpansionCoefficient(double coefficient) => ThermalExpansionCoefficient = new XYZ(coefficient, coefficient, coefficient);
        public void SetYoungModulus(double youngModulus) => YoungModulus = new XYZ(youngModulus, youngModulus, youngModulus);

        public StructuralAsset Copy() => (StructuralAsset)MemberwiseClone();
        public bool Equals(StructuralAsset other) => other != null && other.Name == Name && other.StructuralAssetClass == StructuralAssetClass && other.Density == Density && other.Behavior == Behavior;
        public void Dispose() { }
    }

    public partial class ThermalAsset : System.IDisposable
    {
        public string Name { get; set; }
        public ThermalMaterialType ThermalMaterialType { get; }
        public StructuralBehavior Behavior { get; set; }
        public double Compressibility { get; set; }
        public double Density { get; set; }
        public double ElectricalResistivity { get; set; }
        public double Emissivity { get; set; }
        public double GasViscosity { get; set; }
        public double LiquidViscosity { get; set; }
        public double Permeability { get; set; }
        public double Porosity { get; set; }
        public double Reflectivity { get; set; }
        public double SpecificHeat { get; set; }
        public double SpecificHeatOfVaporization { get; set; }
        public double ThermalConductivity { get; set; }
        public bool TransmitsLight { get; set; }
        public double VaporPressure { get; set; }
        /// <summary>
        /// Likewise always true here, unlike Revit once the object has been disposed.
        /// </summary>
        public bool IsValidObject => true;

        public ThermalAsset Copy() => (ThermalAsset)MemberwiseClone();
        public bool Equals(ThermalAsset other) => other != null && other.Name == Name && other.ThermalMaterialType == ThermalMaterialType && other.Density == Density;
        public void Dispose() { }
    }
}

namespace Autodesk.Revit.DB.Structure
{
    public enum StructuralType { NonStructural = 0 }
}
