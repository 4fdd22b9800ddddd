using BrineRen.RevitCommon.Enums;

namespace BrineRen.RevitCommon
{
    /// <summary>
    /// A read-write class for creating and running a Task Dialog in Revit. Do Not Reuse.
    /// </summary>
    public interface ITaskDialog
    {
        /// <summary>
        /// Whether the task dialog can be cancelled by pressing ESC or selecting the
        /// system Close option.
        /// </summary>
        /// <returns>False if Cancel or X system menu options are disabled; otherwise true.</returns>
        bool AllowCancellation { get; set; }

        /// <summary>
        /// The common buttons to display in the task dialog (unless
        ///  custom buttons have been specified).
        /// </summary>
        TaskDialogCommonButtons CommonButtons { get; set; }

        /// <summary>
        /// The default button specifies which button is pressed if
        /// the user presses the ENTER key.
        /// </summary>
        TaskDialogResult DefaultButton { get; set; }

        /// <summary>
        /// Text to be displayed in the body as with the main message
        /// of the dialog box, but the amount of text is limited to 512 bytes limit.
        /// Longer contents are clipped and ignored.
        /// If expanded controls and information are specified.
        /// </summary>
        string ExpandedContent { get; set; }

        /// <summary>
        /// Text which will be placed at the bottom edge of the dialog
        /// as with the main message and main instructions, but the amount of text
        /// is limited to 512 bytes limit. and main instruction. Longer contents
        /// are clipped and ignored.
        /// </summary>
        string FooterText { get; set; }

        /// <summary>
        /// An identifier assigned to the task dialog for logging purposes.  It may not be blank.
        /// </summary>
        string Id { get; set; }

        /// <summary>
        /// Text to be displayed in the body as with the main message
        /// of the dialog box, but the amount of text is limited to 2048 bytes.
        /// Longer contents are clipped and ignored.
        /// </summary>
        string MainContent { get; set; }

        /// <summary>
        /// Determines which general category of message is being displayed in the dialog box.
        /// This controls the icon used.
        /// </summary>
        TaskDialogIcon MainIcon { get; set; }

        /// <summary>
        /// Text describing the specific instructions for using the dialog box.
        /// The size of the text is limited to 256 bytes.  Longer contents are clipped and ignored.
        /// </summary>
        string MainInstruction { get; set; }

        /// <summary>
        /// Text displayed in the title bar for the Dialog.
        /// Text can be up to 128KB.(No maximum string length is enforced by the API.)
        /// Null or blank string means no title text will be shown.
        /// </summary>
        string Title { get; set; }

        /// <summary>
        /// Controls whether or not to display a title auto-prefix in the title bar.
        /// </summary>
        bool TitleAutoPrefix { get; set; }

        /// <summary>
        /// Provides optional text used to label the dialog box checkbox (verification option).
        /// The dialog is shown with the checkbox unchecked if the string is set.
        ///  The default value is an empty string, which implies that no verification check box will be shown.
        /// </summary>
        string VerificationText { get; set; }

        /// <summary>
        /// Adds a single command link to the dialog.
        /// </summary>
        /// <param name="id">The unique identifier of the command link.  This value must be unqiue.</param>
        /// <param name="mainContent">The command link text for command link button.</param>
        void AddCommandLink(TaskDialogCommandLinkId id, string mainContent);

        /// <summary>
        /// Adds a single command link to the dialog, with supporting text for description.
        /// </summary>
        /// <param name="id">The unique identifier of the command link.  This value must be unqiue.</param> 
        /// <param name="mainContent">The command link text.</param>
        /// <param name="supportingContent">The supporting text used to describe the command link.</param>
        void AddCommandLink(TaskDialogCommandLinkId id, string mainContent, string supportingContent);

        /// <summary>
        /// Shows the task dialog with the desired contents.
        /// </summary>
        /// <returns>The value of the button selected.</returns>
        TaskDialogResult Show();

        /// <summary>
        /// Returns whether the verification text's checkbox has been checked or not.
        /// </summary>
        /// <returns>True if the checkbox was checked, else false.</returns>
        bool WasVerificationChecked();
    }
}
