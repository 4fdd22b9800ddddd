/*
 * Runs a two-click cell placement as a MicroStation primitive command, and separately offers a
 * modal dialog for attaching a cell library. Insert stores the cell name in static fields, starts
 * the primitive with dynamics and prompts for an origin. MicroStation then calls Dynamics as the
 * cursor moves and DataPoint on each click. The first click fixes the origin and the second sets
 * the rotation and places the cell, after which Cleanup clears the live instance and the shared
 * lock on UnifiAddIn is released.
 */
using System;
using System.Windows.Forms;

namespace BrineRen.MicroStationSelectSeries
{
    class InsertPrimitiveCommand : Bentley.Interop.MicroStationDGN.IPrimitiveCommandEvents
    {
        /// <summary>
        /// The single live instance; null means no primitive from this class is running, which
        /// Insert and Prompt check before starting another.
        /// </summary>
        public static InsertPrimitiveCommand command = null;
        static string _cellName;
        /// <summary>
        /// False while waiting for the origin click, true while waiting for the rotation click;
        /// DataPoint and Dynamics branch on it and Cleanup resets it.
        /// </summary>
        static bool _originSelected = false;
        static Bentley.Interop.MicroStationDGN.Point3d _rotatePoint;
        static string _filePath;

        #region "Primitive command events"
        public void Start()
        {
        }

        public void Cleanup()
        {
            _originSelected = false;
            command = null;
        }

        public void DataPoint(ref Bentley.Interop.MicroStationDGN.Point3d point, Bentley.Interop.MicroStationDGN.View view)
        {
            // Angle trace: origin (0,0) and second click (0,5) give Atn2(5,0) = π/2, so the cell
            // is turned a quarter turn counterclockwise about the origin before it is added.
            if (_originSelected)
            {
                // Set rotation angle between points
                double angle = Bentley.MicroStation.InteropServices.Utilities.ComApp.Atn2(point.Y - _rotatePoint.Y, point.X - _rotatePoint.X);
                // Place cell and rotate
                Bentley.Interop.MicroStationDGN.CellElement cell = Bentley.MicroStation.InteropServices.Utilities.ComApp.CreateCellElement3(_cellName, Bentley.MicroStation.InteropServices.Utilities.ComApp.Point3dZero(), true);
                cell.Move(_rotatePoint);
                cell.RotateAboutZ(_rotatePoint, angle);
                // Add cell to model
                Bentley.MicroStation.InteropServices.Utilities.ComApp.ActiveModelReference.AddElement(cell);
                _originSelected = false;
                this.Cleanup();
                UnifiAddIn.ProcessLocked = false;
            }
            else
            {
                // Select rotate-point
                Bentley.MicroStation.InteropServices.Utilities.ComApp.ShowPrompt("Set Rotation");
                _rotatePoint = point;
                _originSelected = true;
            }
        }

        /// <summary>
        /// A fresh cell is built at the zero point on every cursor move and redrawn in the mode
        /// MicroStation passes in; before the origin is set it follows the cursor, and afterwards
        /// it stays at the origin and turns toward the cursor with the same angle DataPoint will
        /// use.
        /// </summary>
        public void Dynamics(ref Bentley.Interop.MicroStationDGN.Point3d point, Bentley.Interop.MicroStationDGN.View view, Bentley.Interop.MicroStationDGN.MsdDrawingMode drawMode)
        {
            Bentley.Interop.MicroStationDGN.CellElement cell = Bentley.MicroStation.InteropServices.Utilities.ComApp.CreateCellElement3(_cellName, Bentley.MicroStation.InteropServices.Utilities.ComApp.Point3dZero(), true);
            if (_originSelected)
            {
                // Set rotation angle between points
                double angle = Bentley.MicroStation.InteropServices.Utilities.ComApp.Atn2(point.Y - _rotatePoint.Y, point.X - _rotatePoint.X);
                // Place cell and rotate
                cell.Move(_rotatePoint);
                cell.RotateAboutZ(_rotatePoint, angle);
            }
            else
            {
                cell.Move(point);
            }
            cell.Redraw(drawMode);
        }
        public void Reset()
        {
        }

        public void Keyin(string Keyin)
        {
        }
        #endregion

        /// <summary>
        /// Attaches the library at the path Prompt stored, then sends the "dialog cellmaintenance"
        /// key-in to the input queue.
        /// </summary>
        private static void YesClicked(object sender, EventArgs e)
        {
            Bentley.MicroStation.InteropServices.Utilities.ComApp.AttachCellLibrary(_filePath);
            Bentley.MicroStation.InteropServices.Utilities.ComApp.CadInputQueue.SendKeyin("dialog cellmaintenance");
        }

        private static void NoClicked(object sender, EventArgs e)
        {
            command = null;
            UnifiAddIn.ProcessLocked = false;
        }

        private static void ContinueClicked(object sender, EventArgs e)
        {
            command = null;
            UnifiAddIn.ProcessLocked = false;
        }

        /// <summary>
        /// Shows the insert dialog modally, then starts the primitive if Yes was clicked and no
        /// instance is live.
        /// </summary>
        public static void Prompt(string filePath)
        {
            _filePath = filePath;
            InsertForm frm = new InsertForm();
            bool yesClicked = false;
            // The lambda captures a local so the choice can be read after the modal ShowDialog
            // returns; it is registered before YesClicked, so both run on a Yes click.
            frm.YesClicked += (sender, e) => yesClicked = true;
            frm.YesClicked += YesClicked;
            frm.NoClicked += NoClicked;
            frm.ContinueClicked += ContinueClicked;
            frm.ShowDialog();
            // NoClicked and ContinueClicked set command to null and release the lock, so only Yes
            // starts the primitive; the null check prevents a duplicate while an instance is live.
            if (yesClicked && command == null)
            {
                command = new InsertPrimitiveCommand();
                Bentley.MicroStation.InteropServices.Utilities.ComApp.CommandState.StartPrimitive(command);
            }
        }

        /// <summary>
        /// If a primitive is already live, only _cellName changes; because DataPoint and Dynamics
        /// read that static field on every call, the running command switches to the new cell
        /// without restarting.
        /// </summary>
        public static void Insert(string cellName)
        {
            _cellName = cellName;
            if (command == null)
            {
                command = new InsertPrimitiveCommand();
                Bentley.MicroStation.InteropServices.Utilities.ComApp.CommandState.StartPrimitive(command);
                Bentley.MicroStation.InteropServices.Utilities.ComApp.CommandState.StartDynamics();
                Bentley.MicroStation.InteropServices.Utilities.ComApp.ShowPrompt("Set Origin");
            }
        }
    }
}
