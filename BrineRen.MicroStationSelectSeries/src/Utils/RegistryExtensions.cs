using Microsoft.Win32;

namespace BrineRen.MicroStationSelectSeries.Utils
{
    /// <summary>
    /// Opens a registry hive in its 32-bit or 64-bit view, whichever bitness the calling process has.
    /// </summary>
    public static class RegistryExtensions
    {
        public enum RegistryHiveType
        {
            X86,
            X64
        }

        public static RegistryKey OpenBaseKey(RegistryHive registryHive, RegistryHiveType registryType)
        {
            return RegistryKey.OpenBaseKey(registryHive, registryType == RegistryHiveType.X86 ? RegistryView.Registry32 : RegistryView.Registry64);
        }
    }
}
