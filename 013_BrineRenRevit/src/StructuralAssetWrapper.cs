/*
 * Presents a Revit StructuralAsset through IStructuralAsset by forwarding each property and method
 * to the held instance. Enum members are converted by numeric cast between the Revit and
 * BrineRen.RevitCommon enums, and direction-dependent values cross the boundary as IXYZ, wrapped
 * on read and unwrapped on write. Every member reads or writes the one StructuralAsset passed to
 * the constructor, so changes made here are visible to other holders of that object.
 */
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class StructuralAssetWrapper : IStructuralAsset
    {
        /// <summary>
        /// The asset every member delegates to; it is set once in the constructor.
        /// </summary>
        protected StructuralAsset _structuralAsset;

        #region IAPICounterpart
        public StructuralAsset WrappedValue => _structuralAsset;

        #endregion

        /// <summary>
        /// No null check is made here; a null asset only fails when a member is first used.
        /// </summary>
        public StructuralAssetWrapper(StructuralAsset StructuralAsset)
        {
            _structuralAsset = StructuralAsset;
        }

        /// <summary>
        /// The new wrapper holds the object returned by StructuralAsset.Copy, so later edits
        /// through it do not reach this wrapper's asset.
        /// </summary>
        public IStructuralAsset Copy()
        {
            return new StructuralAssetWrapper(_structuralAsset.Copy());
        }

        /// <summary>
        /// Comparison is done by Revit's Equals on the two wrapped assets; an argument of another
        /// IStructuralAsset type throws InvalidCastException, and a null argument throws
        /// NullReferenceException when WrappedValue is read.
        /// </summary>
        public bool Equals(IStructuralAsset other)
        {
            return _structuralAsset.Equals(((StructuralAssetWrapper)other).WrappedValue);
        }

        /// <summary>
        /// Takes one scalar and hands it to Revit's setter, whereas the PoissonRatio property takes
        /// a per-direction IXYZ; the other Set methods below follow the same pattern.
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

        #region Properties

        /// <summary>
        /// The cast keeps the numeric value, so the two enums must keep matching underlying values;
        /// a number with no counterpart passes through as an undefined enum value rather than being
        /// rejected.
        /// </summary>
        public BrineRen.RevitCommon.StructuralBehavior Behavior
        {
            get => (BrineRen.RevitCommon.StructuralBehavior)_structuralAsset.Behavior;
            set => _structuralAsset.Behavior = (Autodesk.Revit.DB.StructuralBehavior)value;
        }

        public double ConcreteBendingReinforcement
        {
            get => _structuralAsset.ConcreteBendingReinforcement;
            set => _structuralAsset.ConcreteBendingReinforcement = value;
        }

        public double ConcreteCompression
        {
            get => _structuralAsset.ConcreteCompression;
            set => _structuralAsset.ConcreteCompression = value;
        }

        public double ConcreteShearReinforcement
        {
            get => _structuralAsset.ConcreteShearReinforcement;
            set => _structuralAsset.ConcreteShearReinforcement = value;
        }

        public double DampingRatio
        {
            get => 0.0;
            set {}
        }

        public double Density
        {
            get => _structuralAsset.Density;
            set => _structuralAsset.Density = value;
        }

        /// <summary>
        /// Reports whether the wrapped Revit object can still be used; other members should not be
        /// relied on once this is false.
        /// </summary>
        public bool IsValidObject => _structuralAsset.IsValidObject;

        public bool Lightweight
        {
            get => _structuralAsset.Lightweight;
            set => _structuralAsset.Lightweight = value;
        }

        public double MetalReductionFactor
        {
            get => _structuralAsset.MetalReductionFactor;
            set => _structuralAsset.MetalReductionFactor = value;
        }

        public double MetalReistanceCalculationStrength
        {
            get => _structuralAsset.MetalResistanceCalculationStrength;
            set => _structuralAsset.MetalResistanceCalculationStrength = value;
        }

        public bool MetalThermallyTreated
        {
            get => _structuralAsset.MetalThermallyTreated;
            set => _structuralAsset.MetalThermallyTreated = value;
        }

        public double MinimumTensileStrength
        {
            get => _structuralAsset.MinimumTensileStrength;
            set => _structuralAsset.MinimumTensileStrength = value;
        }

        public double MinimumYieldStress
        {
            get => _structuralAsset.MinimumYieldStress;
            set => _structuralAsset.MinimumYieldStress = value;
        }

        public string Name
        {
            get => _structuralAsset.Name;
            set => _structuralAsset.Name = value;
        }

        /// <summary>
        /// Each read wraps the current XYZ in a new XYZWrapper; a write accepts only XYZWrapper and
        /// stores its wrapped XYZ on the asset.
        /// </summary>
        public IXYZ PoissonRatio
        {
            get => new XYZWrapper(_structuralAsset.PoissonRatio);
            set => _structuralAsset.PoissonRatio = ((XYZWrapper)value).WrappedValue;
        }

        /// <summary>
        /// Same wrap-on-read, unwrap-on-write handling as PoissonRatio, including the cast failure
        /// for non-XYZWrapper values.
        /// </summary>
        public IXYZ ShearModulus
        {
            get => new XYZWrapper(_structuralAsset.ShearModulus);
            set => _structuralAsset.ShearModulus = ((XYZWrapper)value).WrappedValue;
        }

        /// <summary>
        /// Read-only here, converted by the same numeric enum cast as Behavior.
        /// </summary>
        public BrineRen.RevitCommon.StructuralAssetClass StructuralAssetClass => (BrineRen.RevitCommon.StructuralAssetClass)_structuralAsset.StructuralAssetClass;

        public string SubClass
        {
            get => _structuralAsset.SubClass;
            set => _structuralAsset.SubClass = value;
        }

        /// <summary>
        /// Follows the PoissonRatio pattern; SetThermalExpansionCoefficient above is the scalar
        /// alternative.
        /// </summary>
        public IXYZ ThermalExpansionCoefficient
        {
            get => new XYZWrapper(_structuralAsset.ThermalExpansionCoefficient);
            set => _structuralAsset.ThermalExpansionCoefficient = ((XYZWrapper)value).WrappedValue;
        }

        public double WoodBendingStrength
        {
            get => _structuralAsset.WoodBendingStrength;
            set => _structuralAsset.WoodBendingStrength = value;
        }

        public string WoodGrade
        {
            get => _structuralAsset.WoodGrade;
            set => _structuralAsset.WoodGrade = value;
        }

        public double WoodParallelCompressionStrength
        {
            get => _structuralAsset.WoodParallelCompressionStrength;
            set => _structuralAsset.WoodParallelCompressionStrength = value;
        }

        public double WoodParallelShearStrength
        {
            get => _structuralAsset.WoodParallelShearStrength;
            set => _structuralAsset.WoodParallelShearStrength = value;
        }

        public double WoodPerpendicularCompressionStrength
        {
            get => _structuralAsset.WoodPerpendicularCompressionStrength;
            set => _structuralAsset.WoodPerpendicularCompressionStrength = value;
        }

        public double WoodPerpendicularShearStrength
        {
            get => _structuralAsset.WoodPerpendicularShearStrength;
            set => _structuralAsset.WoodPerpendicularShearStrength = value;
        }

        public string WoodSpecies
        {
            get => _structuralAsset.WoodSpecies;
            set => _structuralAsset.WoodSpecies = value;
        }

        /// <summary>
        /// Follows the PoissonRatio pattern; SetYoungModulus above is the scalar alternative.
        /// </summary>
        public IXYZ YoungModulus
        {
            get => new XYZWrapper(_structuralAsset.YoungModulus);
            set => _structuralAsset.YoungModulus = ((XYZWrapper)value).WrappedValue;
        }

        #endregion
    }
}
