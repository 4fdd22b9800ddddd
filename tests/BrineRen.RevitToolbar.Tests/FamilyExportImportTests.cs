/*
 * Checks how the family handler resolved from the add-in's kernel imports downloaded family files
 * and trims type catalogs. The static constructor wires the kernel and shim and creates a work
 * folder once, before any test runs. Project and FamilyFile build saved projects and family files
 * inside that folder, and Family finds a loaded family by name through the kernel's collector.
 */
using System;
using System.IO;
using System.Linq;
using Autodesk.Revit.ApplicationServices;
using BrineRen.Revit;
using BrineRen.RevitCommon;
using BrineRen.RevitToolbar.Export.Revit20;
using BrineRen.RevitToolbar.Handlers;
using BrineRen.RevitToolbar.Interfaces;
using BrineRen.RevitToolbar.Utils;
using Ninject;
using Xunit;
using DB = Autodesk.Revit.DB;

namespace BrineRen.RevitToolbar.Tests
{
    /// <summary>
    /// The toolbar's family handler taken from the add-in's kernel, loading family files into
    /// stand-in models.
    /// </summary>
    public class FamilyExportImportTests
    {
        private static readonly Application App = new Application();
        /// <summary>
        /// The GUID suffix gives each test run its own folder under the temp path.
        /// </summary>
        private static readonly string Work = Path.Combine(Path.GetTempPath(), "toolbar-tests-" + Guid.NewGuid());

        static FamilyExportImportTests()
        {
            // Set before the kernel and shim are assigned, so handlers resolved later see it.
            Environment.SetEnvironmentVariable("UNIFI_SEND_ERRORS", "false");
            Utilities.Kernel = new RevitKernel();
            Utilities.Shim = new Revit20Shim();
            Directory.CreateDirectory(Work);
        }

        /// <summary>A saved project; with a family name, that family (types Small and Large) is loaded.</summary>
        private static IDocument Project(string familyName = null)
        {
            var doc = App.NewProjectDocument(DB.UnitSystem.Metric);
            if (familyName != null)
            {
                var rfa = FamilyFile(Path.Combine(Work, familyName + ".rfa"));
                using (var t = new DB.Transaction(doc, "Load"))
                {
                    t.Start();
                    // The loaded family is discarded; callers look it up again by name through
                    // Family.
                    doc.LoadFamily(rfa, out _);
                    t.Commit();
                }
            }

            // Saving gives the project a file path, unlike the unsaved project built in the second
            // test.
            doc.SaveAs(Path.Combine(Work, Guid.NewGuid() + ".rvt"));
            return new DocumentWrapper(doc);
        }

        private static string FamilyFile(string path)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            // Declares a family document with two types, Small and Large.
            File.WriteAllText(path, "{\"format\":\"RevitAPI stand-in document\",\"isFamilyDocument\":true," +
                                    "\"family\":{\"types\":[{\"name\":\"Small\"},{\"name\":\"Large\"}]}}");
            return path;
        }

        /// <summary>
        /// SingleOrDefault gives null when no family has the name and throws if two do.
        /// </summary>
        private static IFamily Family(IDocument doc, string name) =>
            Utilities.Kernel.Get<IRevitFactory>().NewFilteredElementCollector(doc).OfClass(Utilities.TypeProvider.FamilyType)
                .OfType<IFamily>().SingleOrDefault(f => f.Name == name);

        [Fact]
        public void PlaceExistingReusesTheFamilyAlreadyInTheModel()
        {
            var target = Project("Chair");
            // The download sits at Work/<guid>/file/Chair.rfa, and the project already holds a
            // family named Chair.
            var download = FamilyFile(Path.Combine(Work, Guid.NewGuid().ToString(), "file", "Chair.rfa"));

            var symbolId = Utilities.Kernel.Get<FamilyHandler>().ImportFamily(null, target, download, null, "PlaceExisting");

            // Passes only if the handler returns the existing family's first symbol rather than
            // loading a second copy.
            Assert.Equal(Family(target, "Chair").Symbols.First().Id.Value, symbolId.Value);
            Assert.Null(Utilities.Kernel.Get<IFamilySchemaHandler>().GetRevisionId(Family(target, "Chair")));
        }

        [Fact]
        public void AFamilyLoadedIntoAnUnsavedProjectTakesItsNewName()
        {
            var target = new DocumentWrapper(App.NewProjectDocument(DB.UnitSystem.Metric));
            var download = FamilyFile(Path.Combine(Work, Guid.NewGuid().ToString(), "file", "Desk.rfa"));

            Assert.NotNull(Utilities.Kernel.Get<FamilyHandler>().ImportFamily(null, target, download, "Office Desk"));
            Assert.NotNull(Family(target, "Office Desk"));
        }

        [Fact]
        public void AFileOutsideARevisionFolderIsNotImported()
        {
            var target = Project();
            // The folder above "file" here is "plain" rather than a GUID, so the handler returns
            // null and loads nothing.
            var download = FamilyFile(Path.Combine(Work, "plain", "file", "Desk.rfa"));

            Assert.Null(Utilities.Kernel.Get<FamilyHandler>().ImportFamily(null, target, download));
            Assert.Null(Family(target, "Desk"));
        }

        [Fact]
        public void ATypeCatalogShrinksToTheHeaderAndTheChosenTypes()
        {
            var rows = new[] { ",Width##LENGTH##MILLIMETERS", "\"Small\",600", "Large,1200", ",900" };

            // The header row is kept, "Small" matches despite its quotes, and "Large" and the
            // nameless ",900" row are dropped.
            Assert.Equal(new[] { rows[0], rows[1] }, FamilyHandler.ShrinkTypeCatalog(new[] { "Small" }, rows));
            // ToList forces enumeration, so an exception raised during lazy iteration is still
            // thrown inside Assert.Throws.
            Assert.Throws<ArgumentException>(() => FamilyHandler.ShrinkTypeCatalog(new string[0], rows).ToList());
        }
    }
}
