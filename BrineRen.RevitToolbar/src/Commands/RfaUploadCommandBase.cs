/*
 * Uploads the active family document to UNIFI. Execute first requires a reachable server and a
 * logged-in user, then a saved path, then a successful save; each failure shows a dialog and
 * returns true. It then copies the file, and a .txt file of the same name beside it if present,
 * into a fresh Guid folder under the temp path, and passes the copies to the server's upload.
 * CheckServerConnection clears the work queue when the server cannot be pinged.
 */
using System;
using System.Collections.Generic;
using System.IO;
using BrineRen.RevitCommon;
using BrineRen.RevitToolbar.Constants;
using BrineRen.RevitToolbar.Utils;
using BrineRen.RevitToolbar.Views;
using BrineRen.SelroMex.Abstract;

namespace BrineRen.RevitToolbar.Commands
{
    public class RfaUploadCommandBase
    {
        /// <summary>
        /// Available only for a family document while UNIFI is running; a null document or any
        /// exception counts as unavailable.
        /// </summary>
        public bool IsCommandAvailable(IUIApplication applicationData)
        {
            try
            {
                return (applicationData.ActiveUIDocument.Document?.IsFamilyDocument ?? false) && UnifiClient.IsUnifiRunning;
            }
            catch
            {
                return false;
            }
        }

        public bool Execute(IUIApplication app)
        {
            if (!CheckServerConnection(UnifiClient.GetServer()) || !UnifiClient.IsUserLoggedIn)
            {
                new ErrorMessageBox("UNIFI must be running and logged in to export.", "Cannot contact UNIFI").Show();
                return true;
            }

            // An empty PathName marks a document that was never saved to disk, so there is no file
            // to copy.
            if (app.ActiveUIDocument.Document.PathName == "")
            {
                ErrorMessageBox.ShowDialog("Please save the family document.", "Save Document");
                return true;
            }

            try
            {
                app.ActiveUIDocument.Document.Save();
            } 
            catch (Exception ) 
            {
                ErrorMessageBox.ShowDialog("Could not save the document. Please save before exporting.", "Save before exporting");
                return true;
            }

            // Fetched again after the connection check; a null server here returns false, unlike
            // the earlier failures.
            var server = UnifiClient.GetServer();

            if (server == null)
            {
                return false;
            }

            var files = new List<string>() { app.ActiveUIDocument.Document.PathName };
            var updatedList = new List<string>();

            if (!System.IO.Directory.Exists(Utilities.TempPath)) {
                Logger.Log(this, "Creating Directory");
                Directory.CreateDirectory(Utilities.TempPath);
            }
            files.ForEach(f =>
            {
                try
                {
                    // Each file gets its own Guid subfolder, so copies keep their original names
                    // without colliding, e.g. TempPath\<guid>\Door.rfa.
                    var newPath = Path.Combine(Utilities.TempPath, Guid.NewGuid().ToString(), Path.GetFileName(f));
                    if (!Directory.Exists(Path.GetDirectoryName(newPath)))
                    {
                        Directory.CreateDirectory(Path.GetDirectoryName(newPath));
                    }
                    File.Copy(f, newPath, true);
                    // A sidecar with the same base name, e.g. Door.txt beside Door.rfa, travels
                    // with the copy.
                    if (File.Exists(Path.ChangeExtension(f, "txt")))
                    {
                        var metaPath = Path.ChangeExtension(newPath, "txt");
                        File.Copy(Path.ChangeExtension(f, "txt"), metaPath, true);
                    }

                    // Only files copied without an exception reach this list; failures are
                    // skipped, so the upload may receive fewer paths.
                    updatedList.Add(newPath);
                }
                catch
                {
                }
            });

            bool success = server.UploadFiles(updatedList);
            UnifiClient.ActivateUnifi();
            
            return success;
        }

        private static bool CheckServerConnection(IUnifiServer server)
        {
            if (server == null)
            {
                return false;
            }
            try
            {
                if (server.Ping())
                    return true;
                else
                {
                    ErrorMessageBox.ShowDialog("Cannot connect to UNIFI. Batch export process will be terminated.", "Cannot Connect to UNIFI");
                    WorkQueue.Clear();
                }

                return false;
            }
            catch
            {
                ErrorMessageBox.ShowDialog("Cannot connect to UNIFI. Batch export process will be terminated.", "Cannot Connect to UNIFI");
                WorkQueue.Clear();
                return false;
            }
        }

    }
}
