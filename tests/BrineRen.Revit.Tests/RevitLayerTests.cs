using System;
using System.IO;
using System.Linq;
using Autodesk.Revit.ApplicationServices;
using BrineRen.Revit;
using BrineRen.RevitCommon;
using Xunit;
using DB = Autodesk.Revit.DB;

namespace BrineRen.Revit.Tests
{
    /// <summary>
    /// The wrapper layer driven as the add-in drives it, on the Revit API stand-in.
    /// </summary>
    public class RevitLayerTests
    {
        private readonly RevitFactory _factory = new RevitFactory();
        /// <summary>
        /// xUnit creates a new instance per test, so each test gets a fresh imperial project
        /// document.
        /// </summary>
        private readonly DB.Document _native = new Application().NewProjectDocument(DB.UnitSystem.Imperial);
        /// <summary>
        /// Each access wraps the native document again.
        /// </summary>
        private IDocument Doc => (IDocument)_factory.Wrap(_native);

        private IElement[] Schedules() => _factory.NewFilteredElementCollector(Doc).OfClass(typeof(DB.ViewSchedule)).ToArray();

        [Fact]
        public void WrapsFiltersCommitsAndKeepsAnEntity()
        {
            var transaction = _factory.NewTransaction(Doc, "wrap");
            transaction.Start();
            var schedule = _factory.CreateViewSchedule(Doc, "Doors");
            var builder = _factory.NewSchemaBuilder(Guid.NewGuid()).SetSchemaName("RevitLayerTest");
            builder.AddSimpleField("Note", typeof(string));
            var schema = builder.Finish();
            var entity = _factory.NewEntity(schema);
            entity.Set(schema.GetField("Note"), "kept");
            schedule.SetEntity(entity);
            transaction.Commit();

            // Single also proves the collector finds exactly one schedule.
            var found = Assert.Single(Schedules());
            Assert.IsType<ViewScheduleWrapper>(found);
            // The entity is read through the collected wrapper, so it must be stored on the
            // element and not only on the creating wrapper.
            Assert.Equal("kept", found.GetEntity(schema).Get<string>(schema.GetField("Note")));
        }

        [Fact]
        public void GlbExportEndsInTheLicenceRefusal()
        {
            var transaction = _factory.NewTransaction(Doc, "view");
            transaction.Start();
            var view = (IView)_factory.Wrap(DB.View3D.CreateIsometric(_native, DB.ElementId.InvalidElementId));
            transaction.Commit();
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".glb");
            // A file an earlier export left at the path is not taken for this export's result.
            File.WriteAllText(path, "earlier export");

            // Assert.Throws wants exactly Exception, not a subclass.
            var refusal = Assert.Throws<Exception>(() => _factory.ExportGlb(Doc, view, path, 2));
            Assert.Equal("Unable to produce a GLB file with any combination of options.", refusal.Message);
            // A refused export leaves nothing at the path, not even the file written there before.
            Assert.False(File.Exists(path));
        }

        [Fact]
        public void AScheduleOfTheSameNameIsReplaced()
        {
            var transaction = _factory.NewTransaction(Doc, "schedules");
            transaction.Start();
            var first = _factory.CreateViewSchedule(Doc, "Doors");
            var second = _factory.CreateViewSchedule(Doc, "Doors");
            transaction.Commit();

            // Ids are compared by integer value because the two wrappers are different objects.
            Assert.Equal(second.Id.IntegerValue, Assert.Single(Schedules()).Id.IntegerValue);
            // A deleted element comes back as a wrapper whose IsNull is true, not as null.
            Assert.True(Doc.GetElement(first.Id).IsNull);
        }

        [Fact]
        public void Wrap_PicksTheMostDerivedWrapperAndLeavesForeignValues()
        {
            var transaction = _factory.NewTransaction(Doc, "wrap");
            transaction.Start();
            var view = DB.View3D.CreateIsometric(_native, DB.ElementId.InvalidElementId);
            transaction.Commit();

            Assert.IsType<View3DWrapper>(_factory.Wrap(view));
            Assert.IsType<DocumentWrapper>(_factory.Wrap(_native));
            // Values that are not host objects are returned as null.
            Assert.Null(_factory.Wrap("not a host object"));
            // The static overload turns a null element into a null-object wrapper.
            Assert.True(RevitFactory.Wrap((DB.Element)null).IsNull);
        }

        [Fact]
        public void FailuresPreprocessor_DeletesWarningsAndLeavesErrorsToRollBack()
        {
            var commits = 0;
            // DocumentChanged counts only commits that went through.
            _native.Application.DocumentChanged += (sender, e) => commits++;
            void CommitWith(DB.FailureSeverity severity)
            {
                var transaction = _factory.NewTransaction(Doc, severity.ToString());
                transaction.Start();
                // The preprocessor is set on the transaction before the failure is posted, so it
                // sees that failure.
                transaction.SetFailureHandlingOptions(transaction.GetFailureHandlingOptions().SetFailuresPreprocessor(_factory.NewFailuresProcessor()));
                _native.PostFailure(new DB.FailureMessage(new DB.FailureDefinitionId(Guid.NewGuid()), severity, severity.ToString()));
                transaction.Commit();
            }

            CommitWith(DB.FailureSeverity.Warning);
            Assert.Empty(Doc.GetWarnings());
            Assert.Equal(1, commits);
            CommitWith(DB.FailureSeverity.Error);
            // The error was left in place, so the commit rolled back and raised no
            // DocumentChanged.
            Assert.Equal(1, commits);
        }

        [Fact]
        public void FamilyLoadOptions_AlwaysLoadAndOverwriteOnlyUnusedFamilies()
        {
            var options = (DB.IFamilyLoadOptions)_factory.NewFamilyLoadOptions();

            // A family in use is loaded but keeps its project parameter values; an unused one is
            // overwritten.
            Assert.True(options.OnFamilyFound(true, out var overwriteUsed));
            Assert.False(overwriteUsed);
            Assert.True(options.OnFamilyFound(false, out var overwriteUnused));
            Assert.True(overwriteUnused);
            Assert.True(options.OnSharedFamilyFound(null, true, out var source, out var overwriteShared));
            Assert.Equal(DB.FamilySource.Project, source);
            Assert.True(overwriteShared);
        }
    }
}
