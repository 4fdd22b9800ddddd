/*
 * Static key-in handlers that link the active MicroStation session to the server returned by
 * UnifiClient.GetServer: starting the client app, stepping or quitting a batch insert held by
 * UnifiAddIn.App, uploading the active design, and exporting cells to per-cell temporary design
 * files for upload. Each handler ignores its unparsed key-in text. The export paths create a new
 * design file per cell from a 2D or 3D seed, which changes the active design file, so they record
 * the original path first and reopen it afterwards. Failures are reported through the message
 * center rather than rethrown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BrineRen.MicroStationSelectSeries.Utils;
using BrineRen.SelroMex.Abstract;
namespace BrineRen.MicroStationSelectSeries
{
    public class Keyins
    {
        /// <summary>
        /// Any exception from starting the client is shown as an error message with its stack trace
        /// instead of propagating.
        /// </summary>
        public static void ActivateUnifi(string unparsed)
        {
            Bentley.Interop.MicroStationDGN.Application _app = Bentley.MicroStation.InteropServices.Utilities.ComApp;
            try
            {
                UnifiClient.StartApp();
            }
            catch (Exception Ex)
            {
                _app.ShowMessage("Error Activating UNIFI: " + Ex.Message + Environment.NewLine + Ex.StackTrace, null, Bentley.Interop.MicroStationDGN.MsdMessageCenterPriority.msdMessageCenterPriorityError, true);
            }
        }

        /// <summary>
        /// N and Next run the same step, as do Q and Quit below.
        /// </summary>
        public static void N(string unparsed)
        {
            UnifiAddIn.App.ProceedToNextCellLibrary();
        }
        public static void Next(string unparsed)
        {
            UnifiAddIn.App.ProceedToNextCellLibrary();
        }

        public static void Q(string unparsed)
        {
            UnifiAddIn.App.QuitBatchInsert();
        }
        public static void Quit(string unparsed)
        {
            UnifiAddIn.App.QuitBatchInsert();
        }

        public static void UploadDocument(string unparsed)
        {
            Bentley.Interop.MicroStationDGN.Application _app = Bentley.MicroStation.InteropServices.Utilities.ComApp;
            try
            {
                if (_app.HasActiveDesignFile)
                {
                    IUnifiServer _server = UnifiClient.GetServer();
                    if (_server != null)
                    {
                        // Saved first because the upload is given only the path, so the file on
                        // disk must hold the current edits.
                        _app.ActiveDesignFile.Save();
                        _server.UploadFiles(new List<string>() { _app.ActiveDesignFile.FullName });
                        UnifiClient.ActivateUnifi();
                    }
                    else
                    {
                        _app.ShowMessage("Not connected to UNIFI client", null, Bentley.Interop.MicroStationDGN.MsdMessageCenterPriority.msdMessageCenterPriorityWarning, true);
                    }
                }
                else
                {
                    _app.ShowMessage("No active design file to upload", null, Bentley.Interop.MicroStationDGN.MsdMessageCenterPriority.msdMessageCenterPriorityError, true);
                }
            }
            catch (Exception exc)
            {
                _app.ShowMessage("Error: " + exc.Message + Environment.NewLine + exc.StackTrace, null, Bentley.Interop.MicroStationDGN.MsdMessageCenterPriority.msdMessageCenterPriorityError, true);
            }
        }

        /// <summary>
        /// Both paths are read before any temporary file is created, because creating one replaces
        /// the active design.
        /// </summary>
        public static void UploadCells(string unparsed)
        {
            Bentley.Interop.MicroStationDGN.Application _app = Bentley.MicroStation.InteropServices.Utilities.ComApp;
            string designPath = _app.ActiveDesignFile.FullName;
            // An empty string marks that no library was attached, and the reattach step below
            // skips it in that case.
            string cellLibraryPath = _app.IsCellLibraryAttached ? _app.AttachedCellLibrary.FullName : string.Empty;
            try
            {
                IUnifiServer _server = UnifiClient.GetServer();
                if (_server != null)
                {
                    Bentley.Interop.MicroStationDGN.DesignFile _current = _app.ActiveDesignFile;
                    string file = string.Empty;
                    // If the active file is missing or inactive, or there is no active model, the
                    // handler ends without any message.
                    if (_current != null && _current.IsActive)
                    {
                        if (_app.ActiveModelReference != null)
                        {
                            Bentley.Interop.MicroStationDGN.ElementEnumerator _selected = _app.ActiveModelReference.GetSelectedElements();
                            List<TempContainer> _elems = new List<TempContainer>();
                            List<string> _sent = new List<string>();
                            while (_selected.MoveNext())
                            {
                                Bentley.Interop.MicroStationDGN.Element _cur = _selected.Current;
                                // Only graphical cell elements are collected; other selected
                                // elements are skipped, and a selection with no cells reaches the
                                // warning below.
                                if (_cur.IsGraphical)
                                {
                                    if (_cur.IsCellElement())
                                    {
                                        // A clone is kept along with the name, description and the
                                        // active model's 3D flag, because the temporary files are
                                        // created only after this loop; the thumbnail is named
                                        // after the cell, like the .dgn written later.
                                        _elems.Add(new TempContainer() { Element = _cur.AsCellElement().Clone(), Is3D = _app.ActiveModelReference.Is3D, Name = _cur.AsCellElement().Name, Description = _cur.AsCellElement().Description });
                                        // Thumbnail
                                        Utilities.GenerateThumbnail(_cur, System.IO.Path.Combine(Utilities.TempPath, _cur.AsCellElement().Name + ".png"));
                                    }
                                }
                            }
                            if (_elems.Count > 0)
                            {
                                foreach (TempContainer _elem in _elems)
                                {
                                    // A failure for one cell is reported and the loop continues
                                    // with the rest, leaving that path out of _sent.
                                    try
                                    {
                                        // Paths come from the cell name, so two selected cells
                                        // with the same name share one path and that path is added
                                        // to _sent twice.
                                        file = System.IO.Path.Combine(Utilities.TempPath, _elem.Name + ".dgn");
                                        Bentley.Interop.MicroStationDGN.DesignFile _file = _app.CreateDesignFile(_elem.Is3D ? Utilities.Seed3D : Utilities.Seed2D, file, true);
                                        // The default model is renamed and redescribed only where
                                        // it differs, so it matches the source cell.
                                        if (_file.DefaultModelReference.Name != _elem.Name) { _file.DefaultModelReference.Name = _elem.Name; }
                                        if (_file.DefaultModelReference.Description != _elem.Description) { _file.DefaultModelReference.Description = _elem.Description; }
                                        _file.DefaultModelReference.AddElement(_elem.Element);
                                        _file.Save();
                                        _sent.Add(file);
                                    }
                                    catch (Exception Exc)
                                    {
                                        _app.ShowMessage("Error creating file '" + _elem.Name + "': " + Exc.Message + Environment.NewLine + Exc.StackTrace, null, Bentley.Interop.MicroStationDGN.MsdMessageCenterPriority.msdMessageCenterPriorityError, true);
                                    }
                                }
                                // Only when at least one file was written is the original design
                                // reopened, the library reattached and the upload made.
                                if (_sent.Count > 0)
                                {
                                    _app.OpenDesignFile(designPath, false);
                                    if (!string.IsNullOrEmpty(cellLibraryPath)) { _app.AttachCellLibrary(cellLibraryPath); }
                                    _server.UploadFiles(_sent);
                                    UnifiClient.ActivateUnifi();
                                    // Pluralises the message: a count of 1 gives "1 file", a count
                                    // of 3 gives "3 files".
                                    string s = _sent.Count == 1 ? "" : "s";
                                    _app.ShowMessage(string.Format("{0} file{1} posted to UNIFI", _sent.Count, s), null, Bentley.Interop.MicroStationDGN.MsdMessageCenterPriority.msdMessageCenterPriorityInfo, false);
                                }
                            }
                            else
                            {
                                _app.ShowMessage("Select at least one cell", null, Bentley.Interop.MicroStationDGN.MsdMessageCenterPriority.msdMessageCenterPriorityWarning, true);
                            }
                        }
                    }
                }
                else
                {
                    _app.ShowMessage("UNIFI client not connected", null, Bentley.Interop.MicroStationDGN.MsdMessageCenterPriority.msdMessageCenterPriorityWarning, false);
                }
            }
            catch (Exception Exc)
            {
                _app.ShowMessage("Error: " + Exc.Message + Environment.NewLine + Exc.StackTrace, null, Bentley.Interop.MicroStationDGN.MsdMessageCenterPriority.msdMessageCenterPriorityError, true);
            }
        }

        #region "Batch cell library export"
        /// <summary>
        /// Exports a list of temporary dgn files with the names of the cells in a cell library
        /// </summary>
        /// <param name="app">The MicroStation Application type.</param>
        /// <param name="designFile">The host design file.</param>
        /// <param name="cellLibraryPath">The path to the source cell library file.</param>
        public static List<string> ExtractCellsFromDesignFile(Bentley.Interop.MicroStationDGN.Application app, Bentley.Interop.MicroStationDGN.DesignFile designFile, string cellLibraryPath)
        {
            // Holds only the paths saved without error, so it can be shorter than the model count
            // or empty.
            List<string> temps = new List<string>();
            List<TempContainer> payloads = new List<TempContainer>();
            // Since we need to save this file in the same directory, we need to create a list of all cells in the library first
            foreach (Bentley.Interop.MicroStationDGN.ModelReference _model in designFile.Models)
            {
                payloads.Add(new TempContainer() { Description = _model.Description, Is3D = _model.Is3D, Name = _model.Name});
            }
            // Creating the temporary drawings replaces the active design file, so its path is kept
            // to reopen it at the end.
            string designPath = app.ActiveDesignFile.FullName;
            foreach (TempContainer _model in payloads)
            {
                try
                {
                    // Create a temporary dgn file to host the cell definition
                    string _tempFile = System.IO.Path.Combine(Utilities.TempPath, (_model.Name + ".dgn"));
                    string _thumbnail = System.IO.Path.Combine(Utilities.TempPath, (_model.Name + ".png"));
                    // The designFile parameter is reassigned here to each new temporary file; the
                    // caller's file is reached again only through designPath at the end.
                    designFile = app.CreateDesignFile(_model.Is3D ? Utilities.Seed3D : Utilities.Seed2D, _tempFile, true);
                    // If creation returns null, the existing file at that path is opened instead.
                    if (designFile == null) { designFile = app.OpenDesignFile(_tempFile, false); }
                    if (designFile.DefaultModelReference.Name != _model.Name) { designFile.DefaultModelReference.Name = _model.Name; }
                    if (designFile.DefaultModelReference.Description != _model.Description) { designFile.DefaultModelReference.Description = _model.Description; }
                    // Attach the cell library to the temp dgn
                    app.AttachCellLibrary(cellLibraryPath);
                    // Create the cell element
                    Bentley.Interop.MicroStationDGN.Point3d origin = _model.Is3D ? app.Point3dFromXYZ(0, 0, 0) : app.Point3dFromXY(0, 0);
                    // Scale trace: with UORsPerMasterUnit of 10000 the factor is 0.1 × 10000 /
                    // 1000 = 1.0; 2D models get an XY point, 3D models an XYZ one.
                    double _scale = 0.1 * app.ActiveModelReference.UORsPerMasterUnit / 1000.0;
                    Bentley.Interop.MicroStationDGN.Point3d factor = _model.Is3D ? app.Point3dFromXYZ(_scale, _scale, _scale) : app.Point3dFromXY(_scale, _scale);
                    // An identity matrix places the cell unrotated at the origin set above.
                    Bentley.Interop.MicroStationDGN.Matrix3d matrix = app.Matrix3dIdentity();
                    Bentley.Interop.MicroStationDGN.CellElement _element = app.CreateCellElement2(_model.Name, ref origin, ref factor, true, ref matrix);
                    // Add cell to the temp model
                    designFile.DefaultModelReference.AddElement(_element);
                    // make a thumbnail
                    Utilities.GenerateThumbnail(_element, _thumbnail);
                    // Save our new cell file
                    designFile.Save();
                    // The library is attached and detached once per cell, around each temporary
                    // file.
                    app.DetachCellLibrary();
                    // Save this for later upload
                    temps.Add(_tempFile);
                }
                catch (Exception Exc)
                {
                    // The failed cell's path is not added to temps, and the loop moves on to the
                    // next model.
                    app.ShowMessage("Error extracting cell '" + _model.Name + "': " + Exc.Message + Environment.NewLine + Exc.StackTrace, null, Bentley.Interop.MicroStationDGN.MsdMessageCenterPriority.msdMessageCenterPriorityError, false);
                }
            }
            // Reopened after the loop even when every cell failed or the library had no models.
            app.OpenDesignFile(designPath, false);
            return temps;
        }

        /// <summary>
        /// Shows the batch export form for the attached cell library.
        /// </summary>
        public static void ExtractCellsFromAttachedLibrary(string unparsed)
        {
            Bentley.Interop.MicroStationDGN.Application _app = Bentley.MicroStation.InteropServices.Utilities.ComApp;
            // The form is shown modally only when a library is attached; otherwise a warning is
            // shown and nothing else runs.
            if (_app.IsCellLibraryAttached)
            {
                IUnifiServer _server = UnifiClient.GetServer();
                BatchExportCellLibraryForm _form = new BatchExportCellLibraryForm();
                _form.ShowDialog();
            }
            else
            {
                _app.ShowMessage("No cell library attached", null, Bentley.Interop.MicroStationDGN.MsdMessageCenterPriority.msdMessageCenterPriorityWarning, true);
            }
        }
        #endregion
    }

    /// <summary>
    /// Element is filled only by UploadCells; ExtractCellsFromDesignFile leaves it null and creates
    /// the cell from the name instead.
    /// </summary>
    public class TempContainer
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public bool Is3D { get; set; }
        public Bentley.Interop.MicroStationDGN.Element Element { get; set; }
    }
    
    public class InsertData
    {
        public string Action { get; set; }
        public string Data { get; set; }
    }
}
