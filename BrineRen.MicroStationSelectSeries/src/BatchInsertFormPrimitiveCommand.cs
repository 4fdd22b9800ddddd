/*
 * Shows an insert dialog for a given file path and then starts a MicroStation primitive command.
 * Run stores the path in a static field, wires three static button handlers and opens the form
 * modally. Yes attaches the file as a cell library and opens cell maintenance. No and Continue
 * clear the shared command reference and reset UnifiAddIn.ProcessLocked.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using Bentley.MicroStation.InteropServices;

namespace BrineRen.MicroStationSelectSeries
{
    class BatchInsertFormPrimitiveCommand : Bentley.Interop.MicroStationDGN.IPrimitiveCommandEvents
    {
        public static BatchInsertFormPrimitiveCommand command = null;
        /// <summary>
        /// Static because the static button handlers read it; Run sets it before the form is shown.
        /// </summary>
        static string _filePath;
        private InsertForm _form;

        public void Start()
        {
        }

        public void Cleanup()
        {
            // Drops the shared static reference when MicroStation ends this primitive command.
            command = null;
        }

        public void DataPoint(ref Bentley.Interop.MicroStationDGN.Point3d point, Bentley.Interop.MicroStationDGN.View view)
        {
        }

        public void Dynamics(ref Bentley.Interop.MicroStationDGN.Point3d point, Bentley.Interop.MicroStationDGN.View view, Bentley.Interop.MicroStationDGN.MsdDrawingMode drawMode)
        {

        }

        public void Reset()
        {
        }

        public void Keyin(string keyin)
        {
        }

        static void YesClicked(object sender, EventArgs e)
        {
            // Uses default conversion, then sends a key-in so MicroStation opens its cell
            // maintenance dialog.
            Bentley.MicroStation.InteropServices.Utilities.ComApp.AttachCellLibrary(_filePath, Bentley.Interop.MicroStationDGN.MsdConversionMode.msdConversionModeDefault);
            Bentley.MicroStation.InteropServices.Utilities.ComApp.CadInputQueue.SendKeyin(@"dialog cellmaintenance");
        }

        static void NoClicked(object sender, EventArgs e)
        {
            command = null;
            UnifiAddIn.ProcessLocked = false;
        }

        static void ContinueClicked(object sender, EventArgs e)
        {
            command = null;
            UnifiAddIn.ProcessLocked = false;
        }

        public static void Run(string filePath)
        {
            _filePath = filePath;
            InsertForm ins = new InsertForm();
            ins.YesClicked += new EventHandler(YesClicked);
            ins.NoClicked += new EventHandler(NoClicked);
            ins.ContinueClicked += new EventHandler(ContinueClicked);
            // ShowDialog blocks until the form closes, so any handler runs before the command
            // below is created and started.
            ins.ShowDialog();
            command = new BatchInsertFormPrimitiveCommand();
            Bentley.MicroStation.InteropServices.Utilities.ComApp.CommandState.StartPrimitive(command, false);
        }
    }
}
