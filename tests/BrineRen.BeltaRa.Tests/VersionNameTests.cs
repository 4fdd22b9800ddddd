/*
 * Tests the order in which the Unifi version name is chosen: an app setting first, then the text
 * of UnifiVersion.ivl beside the assembly, then the default "Unifi", with whitespace-only values
 * counted as absent. Config settings belong to an AppDomain, so ReadWithSetting runs the property
 * in a fresh domain built on a temporary config file and reads the answer back through domain
 * data.
 */
using System;
using System.IO;
using BrineRen.BeltaRa.Util;
using Xunit;

namespace BrineRen.BeltaRa.Tests
{
    public class VersionNameTests
    {
        /// <summary>
        /// Directory of the assembly holding UnifiHelper; child domains use it as their base so
        /// they can load that assembly.
        /// </summary>
        static readonly string Folder = Path.GetDirectoryName(typeof(UnifiHelper).Assembly.Location);
        static readonly string VersionFile = Path.Combine(Folder, "UnifiVersion.ivl");

        /// <summary>
        /// Runs inside the child domain and stores the result under "name", which the parent reads
        /// back after DoCallBack returns.
        /// </summary>
        static void ReadVersionName() => AppDomain.CurrentDomain.SetData("name", UnifiHelper.UnifiVersionName);

        /// <summary>Reads the version name in a domain whose app.config sets UnifiVersionName.</summary>
        static string ReadWithSetting(string value)
        {
            var config = Path.GetTempFileName();
            // The value is written into the XML as given, so each call gets its own one-setting
            // config.
            File.WriteAllText(config, $"<configuration><appSettings><add key=\"UnifiVersionName\" value=\"{value}\" /></appSettings></configuration>");
            var domain = AppDomain.CreateDomain("settings", null, new AppDomainSetup { ApplicationBase = Folder, ConfigurationFile = config });
            try
            {
                domain.DoCallBack(ReadVersionName);
                return (string)domain.GetData("name");
            }
            finally
            {
                // Runs even when the callback throws, so no domain or temp file is left behind.
                AppDomain.Unload(domain);
                File.Delete(config);
            }
        }

        [Fact]
        public void VersionNameComesFromSettingThenFileThenDefault()
        {
            try
            {
                Assert.Equal("Unifi", UnifiHelper.UnifiVersionName);

                // Reading again in the same domain must pick up the new file, so the property must
                // not cache its first answer.
                File.WriteAllText(VersionFile, "Unifi Beta");
                Assert.Equal("Unifi Beta", UnifiHelper.UnifiVersionName);

                // The setting wins even though the file still exists at this point.
                Assert.Equal("Unifi Staging", ReadWithSetting("Unifi Staging"));
            }
            finally
            {
                File.Delete(VersionFile);
            }
        }

        [Fact]
        public void BlankSettingAndBlankFileFallBackToDefault()
        {
            // Whitespace plus a newline counts as blank, so the default is expected.
            File.WriteAllText(VersionFile, "  \n");
            try
            {
                Assert.Equal("Unifi", ReadWithSetting(" "));
            }
            finally
            {
                File.Delete(VersionFile);
            }
        }
    }
}
