using Autodesk.Revit.DB.Analysis;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    /// <summary>
    /// Wraps a document's energy data settings; the instance made with null serves only the static
    /// members.
    /// </summary>
    public class EnergyDataSettingsWrapper : IStaticEnergyDataSettings
    {
        private readonly EnergyDataSettings _settings;

        public EnergyDataSettingsWrapper(EnergyDataSettings settings)
        {
            _settings = settings;
        }

        public EnergyDataSettings WrappedValue => _settings;
    }
}
