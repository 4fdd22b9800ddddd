/*
 * Runs the MicroStation add-in's jobs through a host runner that the shared fixture provides.
 * Commands are queued as "Verb Key=value" text or typed as keyins, and results are read from the
 * host's open file, attached library, command state, shown messages and the companion app. Queued
 * work runs asynchronously, so most checks poll with WaitFor. Several tests end by checking that
 * UnifiAddIn.ProcessLocked has been released.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.Remoting;
using System.Windows.Forms;
using BrineRen.MicroStationSelectSeries;
using BrineRen.SelroMex.Abstract;
using Microsoft.Win32;
using Newtonsoft.Json.Linq;
using Xunit;

namespace BrineRen.MicroStation.Tests
{
    /// <summary>The add-in's jobs, except UploadCells (see the README), through the add-in as the MicroStation host runner starts it.</summary>
    public class MicroStationAddInTests : IClassFixture<MicroStationFixture>
    {
        /// <summary>
        /// One fixture is shared by every test in the class, so the open file and the attached
        /// library carry over between tests.
        /// </summary>
        private readonly MicroStationFixture _ms;

        public MicroStationAddInTests(MicroStationFixture fixture)
        {
            _ms = fixture;
        }

        [Fact]
        public void Start_WritesToolbarWhereTheVariablePointsAndRegisters()
        {
            // Exactly one model must be in the toolbar dgnlib that the add-in wrote at start.
            Assert.Single(_ms.Host.App.OpenDesignFileForProgram(_ms.File("dgnlib/UNIFIToolbar.dgnlib"), true).Models);
            MicroStationFixture.WaitFor(() => _ms.LogText.Contains("registered MicroStation V8i"));
        }

        [Fact]
        public void LoadOpensTheFile_InsertPlacesTheCellAtTwoPoints()
        {
            _ms.Queue($"Load Path={_ms.File("room.dgn")}");
            MicroStationFixture.WaitFor(() => _ms.Host.App.ActiveDesignFile.Name == "room.dgn");
            // The primitive is noted first so the wait can tell when the placement tool has
            // started.
            var before = _ms.Host.App.CommandState.Primitive;
            _ms.Queue($"Insert Path={_ms.File("chair.cel")}");
            MicroStationFixture.WaitFor(() => _ms.Host.App.CommandState.Primitive != before);

            // The first point sets the origin at (10, 20); the second lies straight above it, so
            // the angle is atan2(10, 0) = π/2.
            _ms.Host.DataPoint(10, 20);
            _ms.Host.DataPoint(10, 30);

            // The host stores the design file as JSON, and the placed cell must be the only
            // element in the first model.
            var cell = JObject.Parse(File.ReadAllText(_ms.File("room.dgn")))["Models"][0]["Elements"].Single();
            Assert.Equal("Chair", (string)cell["Name"]);
            Assert.Equal(new[] { 10.0, 20.0 }, new[] { (double)cell["Origin"]["X"], (double)cell["Origin"]["Y"] });
            // The angle is compared to 6 decimal places.
            Assert.Equal(Math.PI / 2, (double)cell["Angle"], 6);
            Assert.False(UnifiAddIn.ProcessLocked);
        }

        [Fact]
        public void BatchInsert_StepsWithNextAndStopsWithQuit()
        {
            // The two inserts are bracketed by start and complete status notices, which make them
            // one batch.
            _ms.Queue("Notify Status=\"Starting Batch Insert\"");
            _ms.Queue($"Insert Path={_ms.File("lib2.cel")}");
            _ms.Queue($"Insert Path={_ms.File("lib3.cel")}");
            _ms.Queue("Notify Status=\"Batch Insert Complete\"");
            // With lib2 attached, lib3 and the completion step are counted as the two left.
            MicroStationFixture.WaitFor(() => _ms.Shown("2 files left to attach"));
            Assert.Equal("lib2.cel", _ms.Host.App.AttachedCellLibrary.Name);

            // Keyin returns true when the add-in handles the text; Next attaches the following
            // library.
            Assert.True(_ms.Host.Keyin("UNIFI Next"));
            Assert.Equal("lib3.cel", _ms.Host.App.AttachedCellLibrary.Name);
            Assert.True(_ms.Host.Keyin("UNIFI Quit"));

            // Quitting ends the batch with a "stopped" message and frees the lock.
            Assert.True(_ms.Shown("Batch Insert Stopped"));
            Assert.False(UnifiAddIn.ProcessLocked);

            // A batch with no library left to attach completes at once and releases the lock.
            _ms.Queue("Notify Status=\"Starting Batch Insert\"");
            // Nothing is attached between start and complete.
            _ms.Queue("Notify Status=\"Batch Insert Complete\"");
            MicroStationFixture.WaitFor(() => _ms.Shown("Batch Insert Complete"));
            Assert.False(UnifiAddIn.ProcessLocked);
        }

        [Fact]
        public void ActivateUnifi_StartsTheCompanionApp()
        {
            // No trailing separator, so Path.Combine in Started builds the same exe path the
            // add-in launches.
            var folder = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);
            var key = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\BrineRen\Unifi\");
            // The previous value is kept so the finally block can restore it.
            var installDir = key.GetValue("UnifiInstallDir");
            key.SetValue("UnifiInstallDir", folder);
            // With the fixture's companion withdrawn, the add-in has to start Unifi.exe itself.
            _ms.Unpublish();
            try
            {
                Assert.True(_ms.Host.Keyin("UNIFI ActivateUnifi"));
                MicroStationFixture.WaitFor(() => Started(folder).Length == 1);
                // The started app must answer Ping over IPC remoting; exceptions while it starts
                // count as not ready.
                var server = (IUnifiServer)RemotingServices.Connect(typeof(IUnifiServer), $"ipc://{BrineRen.Unifi.UnifiServer.PortName}/UnifiServer");
                MicroStationFixture.WaitFor(() => { try { return server.Ping(); } catch { return false; } });
            }
            finally
            {
                // Every matching process is killed and awaited, so none outlives the test.
                foreach (var process in Started(folder).Select(Process.GetProcessById))
                {
                    process.Kill();
                    process.WaitForExit();
                }
                // a poll must fail first: the add-in registers again only after a failed call
                System.Threading.Thread.Sleep(2500);
                _ms.Publish();
                // The fixture's companion is only back when a session appears again.
                MicroStationFixture.WaitFor(() => _ms.Companion.Execute("sessions") != "no sessions");
                // A value that did not exist before is left pointing at the test folder.
                if (installDir != null) key.SetValue("UnifiInstallDir", installDir);
                key.Dispose();
            }
        }

        [Fact]
        public void UploadDocument_DeliversTheActiveDesignFile()
        {
            _ms.Host.Open(_ms.File("plan.dgn"));
            // Waits until the companion sees the open file as a session, before uploading.
            MicroStationFixture.WaitFor(() => _ms.Companion.Execute("sessions") != "no sessions");

            Assert.True(_ms.Host.Keyin("UNIFI UploadDocument"));

            // The uploaded copy must match the design file's text.
            Assert.Equal(File.ReadAllText(_ms.File("plan.dgn")), File.ReadAllText(_ms.File("Uploads/plan.dgn")));
        }

        [Fact]
        public void ExtractCellsFromAttachedLibrary_ListsTheCellsOfTheLibrary()
        {
            _ms.Host.App.AttachCellLibrary(_ms.File("lib2.cel"));
            string[] cells = null;
            // Idle fires while the form's message loop runs, so the handler can read the list and
            // close the form before Keyin returns; the cells check keeps it from acting twice.
            EventHandler idle = (s, e) =>
            {
                var form = Application.OpenForms.OfType<Form>().FirstOrDefault(f => f.Name == "BatchExportCellLibraryForm");
                if (form == null || cells != null) return;
                cells = form.Controls.OfType<ListBox>().Single().Items.Cast<string>().ToArray();
                form.Close();
            };
            Application.Idle += idle;
            try
            {
                Assert.True(_ms.Host.Keyin("UNIFI ExtractCellsFromAttachedLibrary"));
            }
            finally
            {
                // Removed even on failure so later tests are not affected.
                Application.Idle -= idle;
            }

            Assert.Equal(new[] { "Sofa", "Lamp" }, cells);
        }

        [Fact]
        public void QueuedCommands_RefuseMissingAndForeignFiles_AndReleaseTheLock()
        {
            // These cover a missing design file, a wrong extension and a missing cell library.
            _ms.Queue($"Load Path={_ms.File("missing.dgn")}");
            _ms.Queue($"Insert Path={_ms.File("plan.dwg")}");
            _ms.Queue($"Insert Path={_ms.File("missing.cel")}");
            // The wait is for the "is invalid" message; the other two must already have been
            // shown.
            MicroStationFixture.WaitFor(() => _ms.Shown("is invalid"));

            Assert.True(_ms.Shown("Failed to find file"));
            Assert.True(_ms.Shown("Incompatible file type .dwg"));
            Assert.False(UnifiAddIn.ProcessLocked);
        }

        [Fact]
        public void Insert_OfSeveralModelsOutsideABatch_AttachesTheLibraryWithoutPlacing()
        {
            _ms.Queue($"Insert Path={_ms.File("lib3.cel")}");
            // A library with several models, inserted outside a batch, is attached but no cell is
            // placed.
            MicroStationFixture.WaitFor(() => _ms.Shown("'lib3.cel' contains multiple models"));

            Assert.Equal("lib3.cel", _ms.Host.App.AttachedCellLibrary.Name);
            Assert.False(UnifiAddIn.ProcessLocked);
        }

        [Fact]
        public void Keyins_WithoutWhatTheyNeed_SayWhatIsMissing()
        {
            // The library is detached and a file opened first, because the shared fixture may hold
            // state from other tests.
            _ms.Host.App.DetachCellLibrary();
            _ms.Host.Open(_ms.File("plan.dgn"));
            MicroStationFixture.WaitFor(() => _ms.Companion.Execute("sessions") != "no sessions");

            _ms.Host.Keyin("UNIFI ExtractCellsFromAttachedLibrary");
            _ms.Host.Keyin("UNIFI UploadCells");

            // Each keyin reports what it lacks instead of failing silently.
            Assert.True(_ms.Shown("No cell library attached"));
            Assert.True(_ms.Shown("Select at least one cell"));
        }

        /// <summary>Ids of the Unifi.exe processes the add-in started from that folder.</summary>
        private static int[] Started(string folder) =>
            Directory.GetDirectories("/proc").Select(Path.GetFileName).Where(n => n.All(char.IsDigit)).Where(n =>
            {
                // Reads each process's command line from /proc and keeps those running Unifi.exe
                // from the folder with -fromaddin; a process that exits during the scan throws
                // IOException and is skipped.
                try
                {
                    var commandLine = File.ReadAllText($"/proc/{n}/cmdline");
                    return commandLine.Contains(Path.Combine(folder, "Unifi.exe")) && commandLine.Contains("-fromaddin");
                }
                catch (IOException)
                {
                    return false;
                }
            }).Select(int.Parse).ToArray();
    }
}
