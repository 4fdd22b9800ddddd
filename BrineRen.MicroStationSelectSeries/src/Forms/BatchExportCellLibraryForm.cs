/*
 * Lists the model names of the library attached in MicroStation. Export hands the whole library to
 * Keyins.ExtractCellsFromDesignFile, attaches the library again and uploads the files it gets
 * back. The selection in the list is never read. Both buttons close the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Bentley.Interop.MicroStationDGN;
using BrineRen.SelroMex.Abstract;
using Application = Bentley.Interop.MicroStationDGN.Application;

namespace BrineRen.MicroStationSelectSeries
{
    /// <summary>
    /// Lists the cells of the attached cell library; Export writes each to a temporary design file
    /// with a thumbnail (Keyins.ExtractCellsFromDesignFile) and uploads them to the companion app.
    /// </summary>
    internal class BatchExportCellLibraryForm : Bentley.MicroStation.WinForms.Adapter
    {
        private ListBox lstCells;
        private Button btnExport;
        private Button btnCancel;

        public BatchExportCellLibraryForm()
        {
            InitializeComponent();
            foreach (ModelReference model in Bentley.MicroStation.InteropServices.Utilities.ComApp.AttachedCellLibrary.Models)
            {
                lstCells.Items.Add(model.Name);
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            Application app = Bentley.MicroStation.InteropServices.Utilities.ComApp;
            string cellLibraryPath = app.AttachedCellLibrary.FullName;
            // OpenDesignFileForProgram opens the library read-only beside the active design file,
            // so the user's open file stays in place while cells are extracted.
            List<string> files = Keyins.ExtractCellsFromDesignFile(app, app.OpenDesignFileForProgram(cellLibraryPath, true), cellLibraryPath);
            // The extraction detaches the library after each cell; the user's library is attached again.
            app.AttachCellLibrary(cellLibraryPath);
            IUnifiServer server = UnifiClient.GetServer();
            // Nothing is uploaded and no message is shown when no file came back or GetServer
            // returns null; the form still closes.
            if (files.Count > 0 && server != null)
            {
                server.UploadFiles(files);
                // The message shows the file count; 12 extracted files report 12 cells.
                app.ShowMessage(string.Format("{0} cells posted to UNIFI", files.Count), null, MsdMessageCenterPriority.msdMessageCenterPriorityInfo, false);
            }
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.lstCells = new ListBox { Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(260, 160) };
            this.btnExport = new Button { Location = new System.Drawing.Point(92, 180), Size = new System.Drawing.Size(90, 28), Text = "Export" };
            this.btnCancel = new Button { Location = new System.Drawing.Point(182, 180), Size = new System.Drawing.Size(90, 28), Text = "Cancel" };
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.ClientSize = new System.Drawing.Size(284, 220);
            this.Controls.AddRange(new Control[] { this.lstCells, this.btnExport, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BatchExportCellLibraryForm";
            this.Text = "Export Cell Library";
        }
    }
}
