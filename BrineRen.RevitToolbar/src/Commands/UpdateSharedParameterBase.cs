/*
 * Runs a shared parameter file update through a static client helper, and offers the command only
 * when a utility flag is set and the client reports it is running.
 */
using BrineRen.RevitCommon;
using BrineRen.RevitToolbar.Utils;

namespace BrineRen.RevitToolbar.Commands
{
    public class UpdateSharedParameterBase
    {
        public bool Execute(IUIApplication uiApp)
        {
            UnifiClient.UpdateSharedParameterFile();
            // Returns true as soon as the update call returns.
            return true;
        }

        public bool IsCommandAvailable()
        {
            // An exception from either check makes the command unavailable instead of escaping to
            // the caller.
            try
            {
                return SharedParameterUtilities.IsBtnEnabled && UnifiClient.IsUnifiRunning;
            }
            catch
            {
                return false;
            }
        }
    }
}
