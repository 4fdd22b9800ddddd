/*
 * Runs AutoCAD commands from ribbon buttons: when a button invokes this command, the button's
 * CommandParameter string is sent to the active drawing's command line.
 */
using Autodesk.AutoCAD.ApplicationServices.Core;
using Autodesk.Windows;
using System;
using System.Windows.Input;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.TalleRex.AutocadAddin
{
    public class ButtonCommandHandler : ICommand
    {
        /// <summary>
        /// Command Handlers
        /// </summary>

        #region Command Handler

        public void Execute(Object param)
        {
            // Parameters that are not ribbon buttons are ignored.
            RibbonButton? button = param as RibbonButton;
            if (button != null)
            {
                var commandParameter = button.CommandParameter;
                // CommandParameter must hold a string; the flags activate the document and echo
                // the command.
                Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.SendStringToExecute((string)commandParameter, true, false, true);
            }
        }

        /// <summary>
        /// Always true, so this handler never disables its buttons.
        /// </summary>
        public bool CanExecute(Object param)
        {
            return true;
        }

        public event EventHandler CanExecuteChanged;

        #endregion Command Handler
    }
}
