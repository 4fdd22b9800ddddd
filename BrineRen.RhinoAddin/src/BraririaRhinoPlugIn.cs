/*
 * A Rhino plug-in, loaded at startup, that links Rhino to the shared AddinCommunicator. Once Rhino
 * finishes initializing, it starts the communicator with the current project's file name. While
 * the communicator runs, document-open and active-document events send the new name. Commands that
 * arrive in the communicator's queue are pulled on Rhino idle events and dispatched by their
 * Action string to material import, command execution, script and file-insert handlers. Handler
 * exceptions go back to the sender as a failed response. On closing, the shared token is cancelled
 * and the communicator stopped.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Newtonsoft.Json;
using BrineRen.BraririaCore.Constants;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.FileIO;
using Rhino.PlugIns;
using BrineRen.Communicator;
using BrineRen.SelroMex.Entities;
using BrineRen.SelroMex.Enums;
using BrineRen.BraririaCore.Util;
using Command = BrineRen.BraririaCore.Enums.Command;

namespace BrineRen.RhinoAddin
{
    public class BraririaRhinoPlugIn : PlugIn
    {

        private static AddinCommunicator Communicator => AddinCommunicator.Instance;
        /// <summary>
        /// Starts at DateTime.MinValue, so the first idle event always passes the throttle check in
        /// DoIdle.
        /// </summary>
        private static DateTime _lastChecked;
        /// <summary>
        /// Set only from the result of Communicator.Start; while false, both document event
        /// handlers skip sending project names.
        /// </summary>
        private static bool _communicatorStarted;
        /// <summary>
        /// One token source shared by every Communicator call the plug-in makes, cancelled once
        /// when Rhino closes.
        /// </summary>
        private readonly CancellationTokenSource _cancelTokenSource;
        /// <summary>
        /// Minimum gap between queue polls in DoIdle, in milliseconds.
        /// </summary>
        private readonly int _idleTimeMs = 300;
        public override PlugInLoadTime LoadTime { get; } = PlugInLoadTime.AtStartup;

        /// <summary>
        /// The handlers are registered here, before Rhino raises Initialized, so the communicator
        /// start in Initialized is not missed.
        /// </summary>
        public BraririaRhinoPlugIn()
        {
            Instance = this;
            _cancelTokenSource = new CancellationTokenSource();
            RhinoApp.Initialized += Initialized;
            RhinoApp.Closing += Closing;
            RhinoApp.Idle += DoIdle;
            RhinoDoc.ActiveDocumentChanged += RhinoDoc_ActiveDocumentChanged;
            RhinoDoc.EndOpenDocument += RhinoDoc_EndOpenDocument;
        }

        /// <summary>Gets the only instance of the BraririaRhinoPlugIn plug-in.</summary>
        public static BraririaRhinoPlugIn Instance { get; private set; }

        private void log(string msg)
        {
            // Every log line goes to Rhino's command line with a fixed "[BRARIRIA] " prefix.
            RhinoApp.CommandLineOut.WriteLine("[BRARIRIA] " + msg);
        }
        
        private async void RhinoDoc_EndOpenDocument(object sender, DocumentOpenEventArgs e)
        {
            if (!_communicatorStarted) return;
            // Only the file name, without its directory, is sent as the project name.
            var document = Path.GetFileName(e.FileName);
            await Communicator.UpdateProjectName(document, _cancelTokenSource.Token);
        }

        // ReSharper disable once AsyncVoidMethod
        private async void RhinoDoc_ActiveDocumentChanged(object sender, DocumentEventArgs e)
        {
            if (!_communicatorStarted) return;
            // Takes the first model path of the worksession, or RevitConstants.NoProject when
            // there is none, then keeps only the file name.
            var document = e.Document.Worksession?.ModelPaths?.FirstOrDefault() ?? RevitConstants.NoProject;
            document = Path.GetFileName(document);
            await Communicator.UpdateProjectName(document, _cancelTokenSource.Token);
        }

        private void Initialized(object? sender, EventArgs e)
        {
            var document = RhinoDoc.ActiveDoc?.Worksession?.ModelPaths?.FirstOrDefault()
                           ?? RevitConstants.NoProject;
            document = Path.GetFileName(document);
            // The bool returned by Start becomes the gate for the document event handlers.
            _communicatorStarted = Communicator.Start(DesignProgram.Rhino.GetDescription(), document, false, _cancelTokenSource.Token);
            log($"websocket server started: {_communicatorStarted}");
        }

        private void Closing(object sender, EventArgs e)
        {
            // The token is cancelled before Stop, so pending sends using it are cancelled. Stop
            // gets CancellationToken.None because the shared token is already cancelled at this
            // point.
            _cancelTokenSource.Cancel();
            Communicator.Stop(CancellationToken.None);
            // Clearing the flag keeps document events that fire during shutdown from calling the
            // stopped communicator.
            _communicatorStarted = false;
        }

        // ReSharper disable once AsyncVoidMethod
        // ReSharper disable once UnusedParameter.Local
        private async void DoIdle(object sender, EventArgs e)
        {
            // check last call for ~xms
            var elapsed = DateTime.Now - _lastChecked;
            // Throttles polling: with a 300 ms gap, idle events at 0, 250 and 310 ms handle the
            // queue at 0 and 310 only.
            if (elapsed.TotalMilliseconds <= _idleTimeMs) return;
            _lastChecked = DateTime.Now;

            // At most one command is dequeued per passing idle event, so a backlog drains one
            // command per roughly 300 ms.
            if (Communicator.CommandQueue.Any() &&
                Communicator.CommandQueue.TryDequeue(out UnifiCommand command))
            {
                // The active document is read on the idle (UI) thread and passed only to
                // ExecuteCommand.
                var activeDoc = RhinoDoc.ActiveDoc;
                try
                {
                    log($"received command: {command.Action}");
                    // Action is matched as an exact, case-sensitive string against these names.
                    switch (command.Action)
                    {
                        case nameof(Command.ImportMaterial):
                            ImportMaterial(command);
                            break;
                        case nameof(ExecuteCommand):
                            ExecuteCommand(command, activeDoc);
                            break;
                        case nameof(Command.RunScript):
                            RunScript(command);
                            break;
                        case nameof(Command.LoadFile):
                            LoadFile(command);
                            break;
                        default:
                            log($"unknown command: {command.Action}");
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // Any exception thrown by a handler is reported back as Success = false, with
                    // the exception message and object as data, then logged.
                    await Communicator.Send(new BraririaCommandResponse
                        {
                            Success = false,
                            Message = $"Error processing command \"{command.Action}\": {ex.Message}",
                            Data = new {error = ex}
                        },
                        _cancelTokenSource.Token
                    );
                    log($"error processing command {command.Action}: {ex.Message}");
                }
            }
        }

        #region Command Processors

        private void ImportMaterial(UnifiCommand command)
        {
            // A missing or empty Path ends the handler silently, with no response sent.
            var path = command.Parameters.ContainsKey("Path") ? command.Parameters["Path"] : string.Empty;
            if (string.IsNullOrEmpty(path)) return; // invalid json
            // The path is placed between double quotes in the script below, so a path that itself
            // contains a quote is refused.
            if (path.Contains("\"")) return;

            // The two _Enter tokens close the option prompts of the scripted Materials command.
            // Echo is off.
            var success = RhinoApp.RunScript($"_-Materials Options LoadFromFile \"{path}\" _Enter _Enter", false);
            var message = $"imported material from {path} success:{success}";
            log(message);
            if (Debugger.IsAttached)
            {
                Debug.WriteLine(message);
            }
        }

        private void LoadFile(UnifiCommand command)
        {
            var place = true;
            if (command.Parameters.ContainsKey("Place"))
            {
                // When Place is present but not a valid bool, TryParse sets place to false.
                bool.TryParse(command.Parameters["Place"], out place);
            }

            var path = command.Parameters.ContainsKey("Path") ? command.Parameters["Path"] : string.Empty;
            // Returns silently when Path is missing, since File.Exists is false for an empty
            // string, or when the file does not exist.
            if (!File.Exists(path)) return; // invalid json

            bool success;
            // Method is compared case-insensitively. Any other value, or none, uses
            // RhinoDoc.ReadFile.
            if (command.Parameters.ContainsKey("Method") && command.Parameters["Method"].ToLower() == "runscript")
            {
                var args = string.Empty;
                if (command.Parameters.ContainsKey("Arguments"))
                {
                    args = command.Parameters["Arguments"].Trim();
                }

                // The dash selects the command-line form of Insert. ShowGui must be exactly "true"
                // to drop it and show the dialog.
                var gui = "-";
                if (command.Parameters.ContainsKey("ShowGui") && command.Parameters["ShowGui"] == "true")
                    gui = "";

                // For example, path C:\a.3dm and Arguments "Block" give _-Insert "C:\a.3dm" Block.
                var commandString = $"_{gui}Insert \"{path}\" {args}";
                log($"Executing script: {commandString}");
                success = RhinoApp.RunScript(commandString, false);
                log($"Insert with RunScript {path} -> {success}");
            }
            else
            {
                // The default options import into the open document rather than opening the file.
                var readOptions = new FileReadOptions { ImportMode = true };
                if (command.Parameters.ContainsKey("FileReadOptions"))
                {
                    try
                    {
                        // A FileReadOptions JSON value replaces the whole default object. If
                        // deserialization throws, the error is ignored and the import defaults
                        // stay.
                        readOptions =
                            JsonConvert.DeserializeObject<FileReadOptions>(command.Parameters["FileReadOptions"]);
                    }
                    catch (Exception) { }
                }

                success = RhinoDoc.ReadFile(path, readOptions);
                log($"Insert with ReadFile {path} ({JsonConvert.SerializeObject(readOptions)} -> {success}");
            }
            if (Debugger.IsAttached)
            {
                Debug.WriteLine($"[BRARIRIA] Insert success:{success}");
            }
        }
        

        /// <summary>
        /// Allows running a script without RhinoScript
        /// </summary>
        /// <param name="command"></param>
        private void RunScript(UnifiCommand command)
        {
            // Script and DisplayString are trimmed. An empty script ends the handler without
            // running anything.
            var script = command.Parameters.ContainsKey("Script") ? command.Parameters["Script"].Trim() : string.Empty;
            var displayString = command.Parameters.ContainsKey("DisplayString")
                ? command.Parameters["DisplayString"].Trim()
                : string.Empty;
            if (string.IsNullOrEmpty(script)) return; // invalid json

            // The overload that takes a display string is used only when one was given.
            var success = string.IsNullOrEmpty(displayString)
                ? RhinoApp.RunScript(script, false)
                : RhinoApp.RunScript(script, displayString, false);
            if (Debugger.IsAttached)
            {
                Debug.WriteLine($"[BRARIRIA] RunScript success:{success}");
            }
        }

        /// <summary>
        /// Execute rhino commands, this can be problematic,
        /// we'll have to use run script instead
        /// </summary>
        /// <param name="command"></param>
        /// <param name="activeDoc"></param>
        private void ExecuteCommand(UnifiCommand command, RhinoDoc activeDoc)
        {
            // The command text is trimmed and passed to RhinoApp.ExecuteCommand against the
            // document captured in DoIdle.
            var cmd = command.Parameters.ContainsKey("Command") ? command.Parameters["Command"].Trim() : string.Empty;
            if (string.IsNullOrEmpty(cmd)) return; // invalid json

            var result = RhinoApp.ExecuteCommand(activeDoc, cmd);
            // The Result is turned into readable text only for debugger output. Any value not
            // listed shows as "Unknown Command".
            var msg = result switch
            {
                Result.Cancel => "Cancel",
                Result.Success => "Success",
                Result.Nothing => "Nothing",
                Result.Failure => "Failure",
                Result.CancelModelessDialog => "Canceled Modeless Dialog",
                Result.ExitRhino => "Exit Rhino",
                _ => "Unknown Command"
            };
            if (Debugger.IsAttached)
            {
                Debug.WriteLine($"[BRARIRIA] Execute Command Result: {msg} ({result})");
            }
        }

        #endregion
    }
}
