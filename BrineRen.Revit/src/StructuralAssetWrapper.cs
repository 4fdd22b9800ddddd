/*
 * Adapts a Revit StructuralAsset to IStructuralAsset by holding one instance and forwarding the
 * methods and most properties to it, so changes made through the wrapper act on that shared Revit
 * object. Copy wraps a separate Revit copy rather than the same instance. Vector-valued properties
 * cross the boundary as XYZWrapper objects, and enum properties are converted by numeric cast
 * between the Revit and BrineRen.RevitCommon enums.
 */
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class StructuralAssetWrapper : IStructuralAsset
    {
        /// <summary>
        /// Assigned in the constructor; WrappedValue hands out this same instance, so edits made on
        /// either side are visible through both.
        /// </summary>
        protected StructuralAsset _structuralAsset;

        public StructuralAssetWrapper(StructuralAsset StructuralAsset)
        {
            _structuralAsset = StructuralAsset;
        }

        public StructuralAsset WrappedValue
        {
            get
            {
                return _structuralAsset;
            }
        }

    /// <summary>
    /// The new wrapper holds the result of the asset's own Copy, not this wrapper's instance, so
    /// setters called on the copy go to a different Revit object.
    /// </summary>
    public IStructuralAsset Copy()
    {
      return new StructuralAssetWrapper(_structuralAsset.Copy());
    }

    /// <summary>
    /// Delegates to the Revit asset's Equals on the two wrapped values; other must be a
    /// StructuralAssetWrapper, because any other IStructuralAsset makes the cast throw, and a null
    /// other throws when WrappedValue is read.
    /// </summary>
    public bool Equals(IStructuralAsset other)
    {
      return _structuralAsset.Equals(((StructuralAssetWrapper)other).WrappedValue);
    }

    /// <summary>
    /// Takes a single double and hands it to Revit's setter, unlike the PoissonRatio property
    /// below, which exchanges an IXYZ.
    /// </summary>
    public void SetPoissonRatio(double poissonRatio)
    {
      _structuralAsset.SetPoissonRatio(poissonRatio);
    }

    public void SetShearModulus(double shearModulus)
    {
      _structuralAsset.SetShearModulus(shearModulus);
    }

    public void SetThermalExpansionCoefficient(double thermalExpCoeff)
    {
      _structuralAsset.SetThermalExpansionCoefficient(thermalExpCoeff);
    }

    public void SetYoungModulus(double youngModulus)
    {
      _structuralAsset.SetYoungModulus(youngModulus);
    }

        #region Implementation of IStructuralAsset
        /// <summary>
        /// Converted by numeric cast in both directions, so each RevitCommon.StructuralBehavior
        /// member has to share its underlying value with the matching Revit member or the mapping
        /// shifts.
        /// </summary>
        public BrineRen.RevitCommon.StructuralBehavior Behavior { get => (RevitCommon.StructuralBehavior)_structuralAsset.Behavior; set => _structuralAsset.Behavior = (Autodesk.Revit.DB.StructuralBehavior)value; }
        public double ConcreteBendingReinforcement { get => _structuralAsset.ConcreteBendingReinforcement; set => _structuralAsset.ConcreteBendingReinforcement = value; }
        public double ConcreteCompression { get => _structuralAsset.ConcreteCompression; set => _structuralAsset.ConcreteCompression = value; }
        public double ConcreteShearReinforcement { get => _structuralAsset.ConcreteShearReinforcement; set => _structuralAsset.ConcreteShearReinforcement = value; }
        public double DampingRatio { get => 0; set { } }
        public double Density { get => _structuralAsset.Density; set => _structuralAsset.Density = value; }
        public bool IsValidObject => _structuralAsset.IsValidObject;
        public bool Lightweight { get => _structuralAsset.Lightweight; set => _structuralAsset.Lightweight = value; }
        public double MetalReductionFactor { get => _structuralAsset.MetalReductionFactor; set => _structuralAsset.MetalReductionFactor = value; }
        public double MetalReistanceCalculationStrength { get => _structuralAsset.MetalResistanceCalculationStrength; set => _structuralAsset.MetalResistanceCalculationStrength = value; }
        public bool MetalThermallyTreated { get => false; set { } }
        public double MinimumTensileStrength { get => _structuralAsset.MinimumTensileStrength; set => _structuralAsset.MinimumTensileStrength = value; }
        public double MinimumYieldStress { get => _structuralAsset.MinimumYieldStress; set => _structuralAsset.MinimumYieldStress = value; }
        public string Name { get => _structuralAsset.Name; set => _structuralAsset.Name = value; }
        /// <summary>
        /// Every read returns a new XYZWrapper; a write must pass an XYZWrapper, since the value is
        /// cast to reach the Revit XYZ, and a null value throws when WrappedValue is read.
        /// ShearModulus, ThermalExpansionCoefficient and YoungModulus follow the same rule.
        /// </summary>
        public IXYZ PoissonRatio { get => new XYZWrapper(_structuralAsset.PoissonRatio); set => _structuralAsset.PoissonRatio = ((XYZWrapper)value).WrappedValue; }
        public IXYZ ShearModulus { get => new XYZWrapper(_structuralAsset.ShearModulus); set => _structuralAsset.ShearModulus = ((XYZWrapper)value).WrappedValue; }
        /// <summary>
        /// Read-only on this wrapper; the same numeric-cast rule as Behavior applies to
        /// StructuralAssetClass.
        /// </summary>
        public BrineRen.RevitCommon.StructuralAssetClass StructuralAssetClass => (RevitCommon.StructuralAssetClass)_structuralAsset.StructuralAssetClass;
        public string SubClass { get => _structuralAsset.SubClass; set => _structuralAsset.SubClass = value; }
        public IXYZ ThermalExpansionCoefficient { get => new XYZWrapper(_structuralAsset.ThermalExpansionCoefficient); set => _structuralAsset.ThermalExpansionCoefficient = ((XYZWrapper)value).WrappedValue; }
        public double WoodBendingStrength { get => _structuralAsset.WoodBendingStrength; set => _structuralAsset.WoodBendingStrength = value; }
        public string WoodGrade { get => _structuralAsset.WoodGrade; set => _structuralAsset.WoodGrade = value; }
        public double WoodParallelCompressionStrength { get => _structuralAsset.WoodParallelCompressionStrength; set => _structuralAsset.WoodParallelCompressionStrength = value; }
        public double WoodParallelShearStrength { get => _structuralAsset.WoodParallelShearStrength; set => _structuralAsset.WoodParallelShearStrength = value; }
        public double WoodPerpendicularCompressionStrength { get => _structuralAsset.WoodPerpendicularCompressionStrength; set => _structuralAsset.WoodPerpendicularCompressionStrength = value; }
        public double WoodPerpendicularShearStrength { get => _structuralAsset.WoodPerpendicularShearStrength; set => _structuralAsset.WoodPerpendicularShearStrength = value; }
        public string WoodSpecies { get => _structuralAsset.WoodSpecies; set => _structuralAsset.WoodSpecies = value; }
        public IXYZ YoungModulus { get => new XYZWrapper(_structuralAsset.YoungModulus); set => _structuralAsset.YoungModulus = ((XYZWrapper)value).WrappedValue; }
        #endregion
    }
}
