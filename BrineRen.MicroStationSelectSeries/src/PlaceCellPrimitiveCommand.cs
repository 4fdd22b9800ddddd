/*
 * Runs a two-click cell placement as a MicroStation primitive: Run stores the cell name in static
 * state, starts the primitive with dynamics and prompts for an origin. MicroStation calls Dynamics
 * on cursor moves to draw a preview and DataPoint on clicks. The first click records the origin,
 * and the second sets the rotation, adds the cell to the active model and ends the command. The
 * static fields are shared across calls, and Cleanup resets them so Run can start again.
 */
using System.Windows.Forms;

namespace BrineRen.MicroStationSelectSeries
{
    class PlaceCellPrimitiveCommand : Bentley.Interop.MicroStationDGN.IPrimitiveCommandEvents
    {
        public static PlaceCellPrimitiveCommand command = null;
        static string _cellName;
        /// <summary>
        /// Chooses which click DataPoint is handling and whether Dynamics previews a moving or a
        /// rotating cell.
        /// </summary>
        static bool _originSelected = false;
        static Bentley.Interop.MicroStationDGN.Point3d _rotatePoint;

        #region "Primitive command events"
        public void Start()
        {
        }

        public void Cleanup()
        {
            command = null;
            _originSelected = false;
        }

        public void DataPoint(ref Bentley.Interop.MicroStationDGN.Point3d point, Bentley.Interop.MicroStationDGN.View view)
        {
            // Angle trace: origin (2,2) and click (3,3) give Atn2(1,1) = π/4, an eighth turn
            // counterclockwise about the origin.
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
                // Placement ends the command: the instance and flag are cleared, the shared lock
                // on UnifiAddIn is released and dynamics stop.
                UnifiAddIn.ProcessLocked = false;
                Bentley.MicroStation.InteropServices.Utilities.ComApp.CommandState.StopDynamics();
            }
            else
            {
                // Select rotate-point
                Bentley.MicroStation.InteropServices.Utilities.ComApp.ShowPrompt("Set Rotation");
                _rotatePoint = point;
                _originSelected = true;
            }
        }

        public void Dynamics(ref Bentley.Interop.MicroStationDGN.Point3d point, Bentley.Interop.MicroStationDGN.View view, Bentley.Interop.MicroStationDGN.MsdDrawingMode drawMode)
        {
            // A new cell is built from the zero point on each cursor move, so the preview always
            // uses the current _cellName.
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
        /// When an instance is already live, only _cellName is replaced, and the running command
        /// uses it on its next Dynamics or DataPoint call.
        /// </summary>
        public static void Run(string cellName)
        {
            _cellName = cellName;
            if (command == null)
            {
                command = new PlaceCellPrimitiveCommand();
                Bentley.MicroStation.InteropServices.Utilities.ComApp.CommandState.StartPrimitive(command);
                Bentley.MicroStation.InteropServices.Utilities.ComApp.CommandState.StartDynamics();
                Bentley.MicroStation.InteropServices.Utilities.ComApp.ShowPrompt("Set Origin");
            }
        }
    }
}
