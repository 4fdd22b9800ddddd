/*
 * Adapts Revit's TaskDialog to the common ITaskDialog and IStaticTaskDialog interfaces. Instance
 * members set up the wrapped dialog through its properties and AddCommandLink. Show then displays
 * it, and WasVerificationChecked reads the checkbox afterwards, so that order of calls matters.
 * Enum values cross in both directions by numeric cast, so the common button, result, icon and
 * command link enums must share Revit's values. The three-to-five-argument Show overloads call
 * Revit's static Show with their arguments alone.
 */
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Enums;
using BrineRen.RevitCommon.Helpers;
using TaskDialog = Autodesk.Revit.UI.TaskDialog;

namespace BrineRen.Revit
{
    /// <summary>
    /// Serves both an instance dialog and the static Show helpers; the static overloads work even
    /// when no dialog was given.
    /// </summary>
    public class TaskDialogWrapper : ITaskDialog, IStaticTaskDialog
    {
        /// <summary>
        /// Null when the parameterless constructor is used; it is only assigned in the constructor,
        /// so a wrapper cannot later gain a dialog.
        /// </summary>
        TaskDialog _taskDialog;
        public TaskDialogWrapper(TaskDialog taskDialog)
        {
            _taskDialog = taskDialog;
        }

        /// <summary>
        /// Gives a wrapper with no dialog for use of the static Show overloads only; instance
        /// members then throw NullReferenceException.
        /// </summary>
        public TaskDialogWrapper()
            : this(null)
        {

        }

        public bool AllowCancellation
        {
            get
            {
                // This and every instance property below read and write the wrapped dialog
                // directly, with no copy kept in this wrapper.
                return _taskDialog.AllowCancellation;
            }
            set
            {
                _taskDialog.AllowCancellation = value;
            }
        }

        public TaskDialogCommonButtons CommonButtons
        {
            get
            {
                // Cast by value both ways; combined button flags keep their bits only if the
                // common enum uses the same flag values as Revit's.
                return (TaskDialogCommonButtons)_taskDialog.CommonButtons;
            }
            set
            {
                _taskDialog.CommonButtons = (Autodesk.Revit.UI.TaskDialogCommonButtons)value;
            }
        }

        public TaskDialogResult DefaultButton
        {
            get
            {
                return (TaskDialogResult)_taskDialog.DefaultButton;
            }
            set
            {
                // The value goes to Revit with no check here that it names a button present in
                // CommonButtons or among the command links.
                _taskDialog.DefaultButton = (Autodesk.Revit.UI.TaskDialogResult)value;
            }
        }

        public string ExpandedContent
        {
            get
            {
                return _taskDialog.ExpandedContent;
            }
            set
            {
                _taskDialog.ExpandedContent = value;
            }
        }

        public string FooterText
        {
            get
            {
                return _taskDialog.FooterText;
            }
            set
            {
                _taskDialog.FooterText = value;
            }
        }

        public string Id
        {
            get
            {
                // The Id string reaches Revit unchanged; an empty or null value is not caught
                // here.
                return _taskDialog.Id;
            }
            set
            {
                _taskDialog.Id = value;
            }
        }

        public string MainContent
        {
            get
            {
                return _taskDialog.MainContent;
            }
            set
            {
                _taskDialog.MainContent = value;
            }
        }

        public TaskDialogIcon MainIcon
        {
            get
            {
                // The icon is cast by value, so the common TaskDialogIcon needs Revit's numbering
                // to show the intended icon.
                return (TaskDialogIcon)_taskDialog.MainIcon;
            }
            set
            {
                _taskDialog.MainIcon = (Autodesk.Revit.UI.TaskDialogIcon)value;
            }
        }

        public string MainInstruction
        {
            get
            {
                return _taskDialog.MainInstruction;
            }
            set
            {
                _taskDialog.MainInstruction = value;
            }
        }

        public string Title
        {
            get
            {
                return _taskDialog.Title;
            }
            set
            {
                _taskDialog.Title = value;
            }
        }

        public bool TitleAutoPrefix
        {
            get
            {
                return _taskDialog.TitleAutoPrefix;
            }
            set
            {
                _taskDialog.TitleAutoPrefix = value;
            }
        }

        public string VerificationText
        {
            get
            {
                return _taskDialog.VerificationText;
            }
            set
            {
                _taskDialog.VerificationText = value;
            }
        }

        public void AddCommandLink(TaskDialogCommandLinkId id, string mainContent)
        {
            // Links added here appear in the next Show; the id is cast by value to Revit's
            // TaskDialogCommandLinkId.
            _taskDialog.AddCommandLink((Autodesk.Revit.UI.TaskDialogCommandLinkId)id, mainContent);
        }

        public void AddCommandLink(TaskDialogCommandLinkId id, string mainContent, string supportingContent)
        {
            // Same as the two-argument overload, with supportingContent passed to Revit alongside
            // mainContent.
            _taskDialog.AddCommandLink((Autodesk.Revit.UI.TaskDialogCommandLinkId)id, mainContent, supportingContent);
        }

        /// <summary>
        /// Shows the wrapped dialog with its current settings and gives back the button the user
        /// chose.
        /// </summary>
        public TaskDialogResult Show()
        {
            // When the user picks a command link, Revit's result is cast back by value, so the
            // common TaskDialogResult needs entries matching Revit's command link results.
            return (TaskDialogResult)_taskDialog.Show();
        }

        /// <summary>
        /// Only meaningful after Show, once the user has closed the dialog.
        /// </summary>
        public bool WasVerificationChecked()
        {
            return _taskDialog.WasVerificationChecked();
        }

        /// <summary>
        /// These overloads never touch _taskDialog, so they are the only members usable on a
        /// wrapper built with no dialog.
        /// </summary>
        public TaskDialogResult Show(string title, string mainInstruction)
        {
            // Revit builds and shows its own dialog from these arguments, so values set on this
            // wrapper's instance properties have no effect here.
            return (TaskDialogResult)TaskDialog.Show(title, mainInstruction);
        }

        public TaskDialogResult Show(string title, string mainInstruction, TaskDialogCommonButtons buttons)
        {
            // The buttons are cast by value, the same as in the CommonButtons setter.
            return (TaskDialogResult)TaskDialog.Show(title, mainInstruction, (Autodesk.Revit.UI.TaskDialogCommonButtons)buttons);
        }

        public TaskDialogResult Show(string title, string mainInstruction, TaskDialogCommonButtons buttons, TaskDialogResult defaultButton)
        {
            // Both enums are cast by value; Revit gets the default button as given, with no check
            // here that it is among the buttons passed.
            return (TaskDialogResult)TaskDialog.Show(title, mainInstruction, (Autodesk.Revit.UI.TaskDialogCommonButtons)buttons, (Autodesk.Revit.UI.TaskDialogResult)defaultButton);
        }
    }
}
