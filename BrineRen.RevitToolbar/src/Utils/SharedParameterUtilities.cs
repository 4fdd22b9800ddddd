/*
 * Keeps static state about the shared parameter file and reflects it in Revit's ribbon.
 * IsDownloadAvailable selects which icon and tooltip UpdateButton puts on every panel of the tab.
 * UpdateSharedParameterFile points Revit at a downloaded file, clears that flag and refreshes the
 * button.
 */
using System;
using System.Net.Http;
using System.Windows;
using BrineRen.RevitCommon;
using static BrineRen.RevitToolbar.Utils.Utilities;

namespace BrineRen.RevitToolbar.Utils
{
    public static class SharedParameterUtilities
    {
        public static bool IsBtnEnabled { get; set; }

        public static bool IsDownloadAvailable { get; set; }
        public static DateTime LastCheckUtc { get; set; } // Timestamp in Utc format.

        /// <summary>
        /// Builds a new 30-second TimeSpan on every read.
        /// </summary>
        public static TimeSpan LastCheckTimeSpan => new TimeSpan(0, 0, 30);

        /// <summary>
        /// The caption is the same in both branches; only the tooltip and the large and small icons
        /// change with the flag.
        /// </summary>
        public static void UpdateButton(IUIApplication uiApp, string tabName)
        {
            var panels = uiApp.GetRibbonPanels(tabName);
            if (IsDownloadAvailable)
                foreach (var panel in panels)
                    panel.UpdateButton("Update Shared Parameters", null, "A new version of your company's BRARIRIA shared parameters is available.  Click to update the shared parameter file and connect it to this Revit session.", Utilities.Convert(Properties.Resources.shared_parameters_update), Utilities.Convert(Properties.Resources.shared_parameters_update16));
            else
                foreach (var panel in panels)
                    panel.UpdateButton("Update Shared Parameters", null, "Click to download your company's BRARIRIA shared parameter file and connect it to this Revit session.", Utilities.Convert(Properties.Resources.shared_parameters), Utilities.Convert(Properties.Resources.shared_parameters16));

        }

        /// <summary>
        /// A null, empty or whitespace filename is taken as a failed download. It only shows the
        /// error message, and the flag and button are left unchanged.
        /// </summary>
        public static void UpdateSharedParameterFile(IUIApplication uiApp, string filename = null)
        {
            if (!String.IsNullOrWhiteSpace(filename))
            {
                uiApp.Application.SharedParametersFilename = filename;
                IsDownloadAvailable = false;
                // RibbonTabName comes from the static import of Utilities, not from a parameter.
                UpdateButton(uiApp, RibbonTabName);
                Views.ErrorMessageBox.ShowDialog("Successfully downloaded the latest BRARIRIA shared parameter file and connected it to this Revit session.", "Shared Parameters");
            }
            else
            {
                Views.ErrorMessageBox.ShowDialog("BRARIRIA ran into an error downloading or connecting to the BRARIRIA shared parameter file.  Please try again shortly.", "Shared Parameters");
            }
        }
    }
}
