/*
 * Toggles running UNIFI at Revit start, stored as "1" or "0" in a file, and confirms the new state
 * in a dialog.
 */
using System.IO;
using BrineRen.RevitToolbar.Utils;
using BrineRen.RevitToolbar.Views;

namespace BrineRen.RevitToolbar.Commands
{
    public class ToggleAutostartCommandBase {
        public bool Execute()
        {
            SetAutoStart(!CheckAutoStart());

            return true;
        }

        public bool IsCommandAvailable()
        {
            return true;
        }

        private static bool CheckAutoStart()
        {
            // Only exact file text "1" means on; a missing file, "0" or any other text counts as
            // off, so the first toggle writes "1".
            return File.Exists(Utilities.PathToAutoStartFile) && File.ReadAllText(Utilities.PathToAutoStartFile) == "1";
        }

        private static void SetAutoStart(bool value)
        {
            File.WriteAllText(Utilities.PathToAutoStartFile, value ? "1" : "0");

            ErrorMessageBox.ShowDialog("Run UNIFI when Revit starts is now set " + (value ? "ON" : "OFF"), "Run UNIFI When Revit Starts");
        }
    }
}
