/*
 * A MicroStation add-in that installs a toolbar DGN library on load and then polls a UNIFI server
 * once a second for commands to open or insert files. Each timer tick first runs at most one
 * queued action, then fetches the next command as JSON and reports the active design file name as
 * the session's project name. It turns Load, Insert and batch Notify commands into actions on a
 * static queue. ProcessLocked gates that queue: insert and batch actions set it, and it is cleared
 * when an insert ends, when the batch walk through _multiModelFiles finishes, or when the batch is
 * quit. Two primitive commands show confirm and continue dialogs for attaching cell libraries.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Bentley.Interop.MicroStationDGN;
using Bentley.MicroStation;
using Bentley.MicroStation.InteropServices;
using Newtonsoft.Json;
using BrineRen.MicroStationSelectSeries.Properties;
using BrineRen.SelroMex;
using BrineRen.SelroMex.Abstract;
using BrineRen.SelroMex.Entities;
using Application = Bentley.Interop.MicroStationDGN.Application;
using View = Bentley.Interop.MicroStationDGN.View;

namespace BrineRen.MicroStationSelectSeries
{
    /// <summary>
    /// KeyinTree names an embedded resource that defines the add-in's key-ins.
    /// </summary>
    [AddIn(MdlTaskID = "UNIFIKeyins", KeyinTree = "BrineRen.MicroStationSelectSeries.commands.xml")]
    public sealed class UnifiAddIn : AddIn
    {
        private const string _toolbarFileName = "UNIFIToolbar.dgnlib";
        private const string _dgnLibList = "MS_DGNLIBLIST";
        /// <summary>
        /// Milliseconds, used both as the first delay and as the period, and reused in
        /// timer_Elapsed to restart the timer.
        /// </summary>
        private static readonly int _timerInterval = 1000;
        private static System.Threading.Timer _timer;
        private static DateTime _lastPingedUnifi;
        private static int _pingUnifiTime = 1200;
        /// <summary>
        /// Deferred work from UNIFI commands. CheckQueue runs them one per tick, first in first
        /// out, and passes each the shared _procData dictionary.
        /// </summary>
        private static readonly Queue<Action<Dictionary<string, object>>> _procQueue = new Queue<Action<Dictionary<string, object>>>();
        /// <summary>
        /// Shared by every queued action and cleared whenever the queue is found empty.
        /// </summary>
        private static readonly Dictionary<string, object> _procData = new Dictionary<string, object>();
        /// <summary>
        /// When true, timer ticks and CheckQueue return at once without touching the queue or the
        /// server.
        /// </summary>
        private static bool _shuttingDown = false;
        /// <summary>
        /// True between the "Starting Batch Insert" notification and the queued "Batch Insert
        /// Complete" action. While it is set, multi-model files are collected instead of being
        /// attached one by one.
        /// </summary>
        private static bool _isBatchInsertTask = false;
        /// <summary>
        /// Multi-model files waiting to be attached, in arrival order. During the batch walk the
        /// head is the library currently attached, and ProceedToNextCellLibrary removes it.
        /// </summary>
        private static List<string> _multiModelFiles;
        private static StopBatchInsertHookForm _form;

        /// <summary>
        /// While true, CheckQueue dequeues nothing, so a queued action waits until the current
        /// insert or batch step releases the lock.
        /// </summary>
        public static bool ProcessLocked { get; set; }

        internal static UnifiAddIn App { get; private set; }
        internal Application Context { get; private set; }

        private UnifiAddIn(IntPtr mdlDescriptor) : base(mdlDescriptor)
        {
            // Exposes the instance MicroStation creates through the static App property.
            App = this;
        }

        /// <summary>
        /// This function is automatically called when MicroStation loads the C# project's DLL.  This is called before MicroStation opens a DGN file.
        /// </summary>
        /// <param name="commandLine">This string is input from the MDL load command, MicroStation sets this to null in this case</param>
        /// <returns>Zero indicates success. Non zero will cause an error message to display and unload the MDL</returns>
        protected override int Run(string[] commandLine)
        {
            // Stored for the timer, which reads the active design file through it on every tick.
            Context = Utilities.ComApp;
            InitToolbar();

            _lastPingedUnifi = DateTime.Now;
            // The first tick comes one interval after load. System.Threading.Timer callbacks run
            // on thread-pool threads.
            _timer = new System.Threading.Timer(timer_Elapsed, null, _timerInterval, _timerInterval);

            return 0; //Success
        }

        public void InitToolbar()
        {
            Application app = Utilities.ComApp;
            try
            {
                // A missing or empty MS_DGNLIBLIST ends setup with an error message, but Run still
                // returns success.
                if (!app.ActiveWorkspace.IsConfigurationVariableDefined(_dgnLibList))
                {
                    app.ShowMessage($"Configuration variable '{_dgnLibList}' does not exist, cannot load toolbar", null, MsdMessageCenterPriority.msdMessageCenterPriorityError, false);
                    return;
                }

                string dgnlibList = app.ActiveWorkspace.ConfigurationVariableValue(_dgnLibList, true);
                if (string.IsNullOrEmpty(dgnlibList))
                {
                    app.ShowMessage($"Configuration variable '{_dgnLibList}' does not have value, cannot load toolbar", null, MsdMessageCenterPriority.msdMessageCenterPriorityError, false);
                    return;
                }

                // Path.GetDirectoryName rejects these characters, so they are replaced first. For
                // example, "C:\libs\*.dgnlib" becomes "C:\libs\-.dgnlib", whose directory is
                // "C:\libs".
                dgnlibList = dgnlibList.Replace('*', '-').Replace('\"', '-'); // invalid paths characters * and "
                List<string> configParts = new List<string>();
                string toolbarFilePath = string.Empty;
                // Each semicolon-separated entry is reduced to its directory, keeping the order of
                // the variable.
                if (dgnlibList.Contains(";"))
                {
                    foreach (string part in dgnlibList.Split(';'))
                    {
                        configParts.Add(Path.GetDirectoryName(part));
                    }
                }
                else
                {
                    configParts.Add(Path.GetDirectoryName(dgnlibList));
                }

                if (configParts.Count == 0)
                {
                    app.ShowMessage($"Configuration variable '{_dgnLibList}' does not have valid file paths, cannot load toolbar", null, MsdMessageCenterPriority.msdMessageCenterPriorityError, false);
                    return;
                }

                // The first listed directory that already holds the toolbar file wins.
                foreach (string directory in configParts)
                {
                    string candidatePath = Path.Combine(directory, _toolbarFileName);
                    if (File.Exists(candidatePath))
                    {
                        toolbarFilePath = candidatePath;
                        break;
                    }
                }

                // If no directory has the file, the embedded copy is written into the first listed
                // directory. Otherwise the found file is replaced, so it always matches the copy
                // embedded in this add-in.
                if (string.IsNullOrEmpty(toolbarFilePath))
                {
                    try
                    {
                        // Write failures are only reported, so the add-in keeps loading without a
                        // toolbar.
                        File.WriteAllBytes(Path.Combine(configParts[0], _toolbarFileName), Resources.UNIFIToolbar);
                    }
                    catch (Exception ex)
                    {
                        app.ShowMessage($"Error writing toolbar in directory '{Path.Combine(configParts[0], _toolbarFileName)}': {ex.Message + Environment.NewLine + ex.StackTrace}", null, MsdMessageCenterPriority.msdMessageCenterPriorityError, false);
                    }
                }
                else
                {
                    try
                    {
                        File.Delete(toolbarFilePath);
                        File.WriteAllBytes(toolbarFilePath, Resources.UNIFIToolbar);
                    }
                    catch (Exception ex)
                    {
                        app.ShowMessage($"Error updating toolbar in directory '{toolbarFilePath}': {ex.Message + Environment.NewLine + ex.StackTrace}", null, MsdMessageCenterPriority.msdMessageCenterPriorityError, false);
                    }
                }
            }
            catch (Exception ex)
            {
                // Also catches exceptions from the workspace calls and from path parsing.
                app.ShowMessage("Error loading toolbar: " + ex.Message + Environment.NewLine + ex.StackTrace, null, MsdMessageCenterPriority.msdMessageCenterPriorityError, false);
            }
        }

        private void timer_Elapsed(object sender)
        {
            if (_shuttingDown)
            {
                return;
            }

            // The timer is stopped while this tick runs, so a slow tick (dialogs, file opening)
            // cannot overlap the next one. The finally block restarts it.
            _timer.Change(System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);
            try
            {
                // The queue is processed before a new command is fetched, so an action enqueued on
                // this tick runs on a later tick at the earliest.
                CheckQueue();
                // GetServer returns the cached proxy or tries to reconnect, and it can return
                // null. In that case the call below throws and falls into the ReRegister path.
                IUnifiServer server = UnifiClient.GetServer();
                UnifiCommand unifiCommand = null;
                try
                {
                    // A null reply means no command is waiting.
                    string command = server.GetNextCommand(UnifiClient.SessionId);
                    if (command != null)
                    {
                        unifiCommand = JsonConvert.DeserializeObject<UnifiCommand>(command);
                    }
                }
                catch
                {
                    // Any failure while fetching or deserializing drops the cached server, so the
                    // next tick's GetServer connects and registers again.
                    UnifiClient.ReRegister();
                }

                try
                {
                    DesignFile activeDesignFile = Context.ActiveDesignFile;
                    // Sent on every tick. "No Open Project" is reported when MicroStation has no
                    // active design file.
                    UnifiClient.UpdateServerProjectName(activeDesignFile != null ? activeDesignFile.Name : "No Open Project");

                    if (unifiCommand != null)
                    {
                        // Actions other than these three are ignored.
                        switch (unifiCommand.Action)
                        {
                            case "Load":
                                _procQueue.Enqueue(procData =>
                                {
                                    OpenDocument(unifiCommand.Parameters["Path"]);
                                });
                                break;
                            case "Insert":
                                _procQueue.Enqueue(procData =>
                                {
                                    // The lock is taken before inserting. Every failure path and
                                    // the multi-model paths in InsertDocument release it; the
                                    // single-model path does not release it there.
                                    ProcessLocked = true;
                                    InsertDocument(unifiCommand.Parameters["Path"]);
                                });
                                break;
                            case "Notify":
                                if (unifiCommand.Parameters.ContainsKey("Status"))
                                {
                                    switch (unifiCommand.Parameters["Status"])
                                    {
                                        // Notifications are handled on this tick rather than
                                        // queued, so this one takes effect before any Insert
                                        // actions still waiting in the queue run.
                                        case "Starting Batch Insert":
                                            _isBatchInsertTask = true;
                                            _multiModelFiles = new List<string>();
                                            break;
                                        case "Batch Insert Complete":
                                            // Queued rather than run at once, so it executes only
                                            // after every earlier queued insert has added its
                                            // multi-model file. The lock it takes is held until
                                            // the batch walk ends or is quit.
                                            _procQueue.Enqueue(procData =>
                                            {
                                                ProcessLocked = true;
                                                _isBatchInsertTask = false;
                                                ProcessCellLibraries();
                                            });
                                            break;
                                    }
                                }
                                break;
                        }
                    }
                }
                catch (Exception)
                {
                    // Any failure while reporting the project name or handling the command falls
                    // back to reporting "No Open Project".
                    UnifiClient.UpdateServerProjectName("No Open Project");
                }
            }
            catch
            {
                // ignored
            }
            finally
            {
                // Runs even after exceptions, so polling always resumes with the original
                // interval.
                _timer.Change(_timerInterval, _timerInterval);
            }
        }

        public void OpenDocument(string path)
        {
            Application app = Utilities.ComApp;
            try
            {
                // A null, empty or missing path produces an error message. A file with no
                // extension returns silently below.
                if (!string.IsNullOrEmpty(path) && File.Exists(path))
                {
                    string ext = Path.GetExtension(path);
                    if (string.IsNullOrEmpty(ext))
                    {
                        return;
                    }

                    string lowerExt = ext.ToLower();
                    switch (lowerExt)
                    {
                        case ".dgn":
                        case ".dgnlib":
                        case ".dwg":
                        case ".dxf":
                        case ".3ds":
                        case ".fbx":
                        case ".cel":
                        case ".skp":
                            // The file replaces the active design in MicroStation.
                            app.OpenDesignFile(path, false, MsdV7Action.msdV7ActionAskUser);
                            break;
                        default:
                            app.OpenDesignFile(path, false, MsdV7Action.msdV7ActionAskUser);
                            break;
                    }
                }
                else
                {
                    app.ShowMessage($"Failed to find file '{path}' on disk to Open", null, MsdMessageCenterPriority.msdMessageCenterPriorityError, true);
                }
            }
            catch (Exception ex)
            {
                app.ShowMessage("Error: " + ex.Message + Environment.NewLine + ex.StackTrace, null, MsdMessageCenterPriority.msdMessageCenterPriorityError, true);
            }
        }

        /// <summary>
        /// This function takes the next file in line to attach.
        /// </summary>
        public void ProceedToNextCellLibrary()
        {
            // The head is the library just attached. Dropping it and calling ProcessCellLibraries
            // attaches the next one. For example, [A, B] becomes [B] and attaches B; a further
            // Next empties the list, reports completion and releases the lock. A null or empty
            // list leaves ProcessLocked unchanged.
            if (_multiModelFiles != null)
            {
                if (_multiModelFiles.Count > 0)
                {
                    _multiModelFiles.RemoveAt(0);
                    ProcessCellLibraries();
                }
            }
        }
        
        public void QuitBatchInsert()
        {
            // The stop message appears only if files were still pending. The list, batch flag and
            // lock are reset in every case, so the queue resumes.
            if (_multiModelFiles != null)
            {
                if (_multiModelFiles.Count > 0)
                {
                    Application app = Utilities.ComApp;
                    app.ShowMessage("Batch Insert Stopped", null, MsdMessageCenterPriority.msdMessageCenterPriorityInfo, false);
                    app.ShowPrompt("");
                }
            }
            _multiModelFiles = new List<string>();
            _isBatchInsertTask = false;
            ProcessLocked = false;
        }

        public void ProcessCellLibraries()
        {
            Application app = Utilities.ComApp;
            // Expects _multiModelFiles to be non-null. It is set by the "Starting Batch Insert"
            // notification or by InsertDocument. While files remain, ProcessLocked stays set.
            if (_multiModelFiles.Count > 0)
            {
                app.AttachCellLibrary(_multiModelFiles.First(), MsdConversionMode.msdConversionModePrompt);
                app.CadInputQueue.SendKeyin("dialog cellmaintenance");
                // The count includes the library just attached. For example, with [A, B] attaching
                // A shows "2 files left to attach", and with [B] it shows "1 more file  to
                // attach".
                var fileCount = _multiModelFiles.Count == 1 ? $"1 more file " : $"{_multiModelFiles.Count} files left";
                app.ShowMessage($"{fileCount} to attach", null, MsdMessageCenterPriority.msdMessageCenterPriorityInfo, false);
                app.ShowPrompt($"Run keyin 'UNIFI (N)ext' to attach next cell library, 'UNIFI (Q)uit' to quit batch insert");
            }
            else
            {
                app.ShowMessage($"Batch Insert Complete", null, MsdMessageCenterPriority.msdMessageCenterPriorityInfo, false);
                app.ShowPrompt("");
                ProcessLocked = false;
            }
        }

        public static void InsertDocument(string path)
        {
            Application app = Utilities.ComApp;
            DesignFile design = null;
            try
            {
                if (!string.IsNullOrEmpty(path) && File.Exists(path))
                {
                    string ext = Path.GetExtension(path);
                    if (string.IsNullOrEmpty(ext))
                    {
                        ProcessLocked = false;
                        return;
                    }

                    // The file is opened for program access and closed again in the finally block
                    // on every path. This happens even for extensions that are rejected below.
                    design = app.OpenDesignFileForProgram(path, false);
                    // The extension check ignores case, so ".DGN" and ".Cel" are accepted.
                    if (ext.ToLower() == ".dgn" || ext.ToLower() == ".cel")
                    {
                        if (design != null)
                        {
                            var models = design.Models;
                            // A single-model file is attached as a cell library, and a placement
                            // is started for the cell named after its default model.
                            if (models.Count == 1)
                            {
                                // Place the one and only model as a cell in the current design
                                var modelName = design.DefaultModelReference.Name;
                                app.AttachCellLibrary(path, MsdConversionMode.msdConversionModePrompt);
                                PlaceCellPrimitiveCommand.Run(modelName);
                            }
                            else
                            {
                                if (_isBatchInsertTask)
                                {
                                    // During a batch the file is only recorded, and the lock is
                                    // released so the next queued insert can run. Attachment waits
                                    // for "Batch Insert Complete".
                                    if (_multiModelFiles == null)
                                        _multiModelFiles = new List<string>();
                                    _multiModelFiles.Add(path);
                                    ProcessLocked = false;
                                }
                                else
                                {
                                    app.AttachCellLibrary(path, MsdConversionMode.msdConversionModePrompt);
                                    app.CadInputQueue.SendKeyin("dialog cellmaintenance");
                                    app.ShowMessage($"File '{design.Name}' contains multiple models. Attached file as cell library.", null, MsdMessageCenterPriority.msdMessageCenterPriorityInfo, false);
                                    ProcessLocked = false;
                                }
                            }
                        }
                        else
                        {
                            app.ShowMessage($"Design file for file '{Path.GetFileName(path)}' is null", null, MsdMessageCenterPriority.msdMessageCenterPriorityError, true);
                            ProcessLocked = false;
                        }
                    }
                    else
                    {
                        app.ShowMessage($"Incompatible file type {ext}", null, MsdMessageCenterPriority.msdMessageCenterPriorityError, true);
                        ProcessLocked = false;
                    }
                }
                else
                {
                    app.ShowMessage($"File path '{path}' is invalid", null, MsdMessageCenterPriority.msdMessageCenterPriorityError, true);
                    ProcessLocked = false;
                }
            }
            catch (Exception ex)
            {
                app.ShowMessage("Error: " + ex.Message + Environment.NewLine + ex.StackTrace, null, MsdMessageCenterPriority.msdMessageCenterPriorityError, true);
                ProcessLocked = false;
            }
            finally
            {
                design?.Close();
            }
        }

        private void CheckQueue()
        {
            if (_shuttingDown) return;
            // The queue is empty here, so only the shared data is actually cleared.
            if (_procQueue.Count == 0)
            {
                _procData.Clear();
                _procQueue.Clear();
                return;
            }
            // The action is dequeued before it runs, so an action that throws is not retried. Its
            // exception reaches the catch in timer_Elapsed, which ignores it.
            if (_procQueue.Count > 0  && !ProcessLocked)
            {
                Action<Dictionary<string, object>> action = _procQueue.Dequeue();
                action(_procData);
            }
        }
    }

    /// <summary>
    /// A primitive command whose modal form asks whether to attach a file as a cell library. Yes
    /// attaches it, opens cell maintenance and chains into the continue prompt; No only releases
    /// ProcessLocked. Cleanup clears the static reference and closes the form.
    /// </summary>
    internal class PromptConfirmInsertCellLibraryPrimitiveCommand : IPrimitiveCommandEvents
    {
        public static PromptConfirmInsertCellLibraryPrimitiveCommand command;
        /// <summary>
        /// Static because the static button handlers read it.
        /// </summary>
        private static string _pathToFile;
        private readonly ConfirmInsertCellLibraryForm _form;

        public PromptConfirmInsertCellLibraryPrimitiveCommand(ref ConfirmInsertCellLibraryForm form)
        {
            this._form = form;
        }

        public void Start()
        {
        }

        public void Cleanup()
        {
            command = null;
            // Runs when MicroStation ends this primitive.
            this._form.Close();
        }

        public void DataPoint(ref Point3d point, View view)
        {
        }

        public void Dynamics(ref Point3d point, View view, MsdDrawingMode drawMode)
        {
        }

        public void Reset()
        {
        }

        public void Keyin(string keyin)
        {
        }

        private static void btnYes_Click(object sender, EventArgs e)
        {
            command = null;
            Utilities.ComApp.AttachCellLibrary(_pathToFile, MsdConversionMode.msdConversionModePrompt);
            Utilities.ComApp.CadInputQueue.SendKeyin("dialog cellmaintenance");
            // ProcessLocked stays set here. The continue prompt releases it when Continue is
            // clicked.
            PromptContinueBatchInsertPrimitiveCommand.Run();
        }

        private static void btnNo_Click(object sender, EventArgs e)
        {
            command = null;
            UnifiAddIn.ProcessLocked = false;
        }

        public static void Run(string pathToFile)
        {
            _pathToFile = pathToFile;
            var form = new ConfirmInsertCellLibraryForm();
            form.NoClicked += btnNo_Click;
            form.YesClicked += btnYes_Click;
            form.ShowDialog();
            // ShowDialog returns only after the form closes. The primitive is then created with
            // that form and started.
            command = new PromptConfirmInsertCellLibraryPrimitiveCommand(ref form);
            Utilities.ComApp.CommandState.StartPrimitive(command, false);
        }
    }

    internal class PromptContinueBatchInsertPrimitiveCommand : IPrimitiveCommandEvents
    {
        public static PromptContinueBatchInsertPrimitiveCommand command;
        private readonly ContinueBatchInsertForm _form;

        public PromptContinueBatchInsertPrimitiveCommand(ref ContinueBatchInsertForm form)
        {
            this._form = form;
        }

        public void Start()
        {
        }

        public void Cleanup()
        {
            command = null;
            this._form.Close();
        }

        public void DataPoint(ref Point3d point, View view)
        {
        }

        public void Dynamics(ref Point3d point, View view, MsdDrawingMode drawMode)
        {
        }

        public void Reset()
        {
        }

        public void Keyin(string keyin)
        {
        }

        private static void ContinueClicked(object sender, EventArgs e)
        {
            command = null;
            // Clears both prompt references, so a later Run of either command starts fresh. It
            // then releases the queue lock.
            PromptConfirmInsertCellLibraryPrimitiveCommand.command = null;
            UnifiAddIn.ProcessLocked = false;
        }

        public static void Run()
        {
            // Only one continue prompt exists at a time. A non-null command means one is already
            // active, and the call does nothing.
            if (command == null)
            {
                var form = new ContinueBatchInsertForm();
                form.ContinueClicked += ContinueClicked;
                form.ShowDialog();
                command = new PromptContinueBatchInsertPrimitiveCommand(ref form);
                Utilities.ComApp.CommandState.StartPrimitive(command, false);
            }
        }
    }

    /// <summary>
    /// A top-most adapter form with one button. The button sets CancelClicked for callers to poll,
    /// and FormLoaded is raised once the form is first shown.
    /// </summary>
    internal class StopBatchInsertHookForm : Bentley.MicroStation.WinForms.Adapter
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnCancel;

        public bool CancelClicked = false;

        public StopBatchInsertHookForm()
        {
            InitializeComponent();
        }

        public event EventHandler FormLoaded;

        private void btnCancel_Click(object sender, EventArgs e)
        {
            CancelClicked = true;
        }

        private void StopBatchInsertHookForm_Load(object sender, EventArgs e)
        {
        }

        private void StopBatchInsertHookForm_Shown(object sender, EventArgs e)
        {
            // Raised on Shown rather than Load, so handlers run after the form is visible.
            FormLoaded?.Invoke(this, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.25F);
            this.btnCancel.Location = new System.Drawing.Point(13, 13);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(259, 95);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Cancel Batch Insert";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // StopBatchInsertHookForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 120);
            this.Controls.Add(this.btnCancel);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(300, 159);
            this.MinimizeBox = false;
            this.Name = "StopBatchInsertHookForm";
            this.ShowIcon = false;
            this.Text = "StopBatchInsertHookForm";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.StopBatchInsertHookForm_Load);
            this.Shown += new System.EventHandler(this.StopBatchInsertHookForm_Shown);
            this.ResumeLayout(false);

        }
    }
}
