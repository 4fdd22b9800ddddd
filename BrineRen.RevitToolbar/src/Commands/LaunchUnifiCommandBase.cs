/*
 * Opens the UNIFI app on demand: Execute starts it when no instance is running, otherwise brings
 * the running one forward, and always reports success; availability depends only on installation.
 */
using System.Windows.Forms;
using BrineRen.RevitCommon;
using BrineRen.RevitToolbar.Constants;
using BrineRen.RevitToolbar.Utils;
using static BrineRen.BraririaCore.Constants.RevitConstants;

namespace BrineRen.RevitToolbar.Commands
{
    public class LaunchUnifiCommandBase
    {

        public bool Execute()
        {

            if (!UnifiClient.IsUnifiRunning)
            {
                UnifiClient.StartApp();
            }
            else
            {
                UnifiClient.ActivateUnifi();
            }

            return true;
        }

        public bool IsCommandAvailable()
        {
            return UnifiClient.IsUnifiInstalled;
        }
    }
}
