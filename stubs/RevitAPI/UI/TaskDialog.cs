// Stand-in for the Revit API (host program, not rebuilt): the task dialog. Show prints the dialog
// to the console and answers with its default button (or the only/first common button), as a user
// pressing Enter would.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.UI
{
    public enum TaskDialogResult { None = 0, Ok = 1, Cancel = 2, Retry = 4, Yes = 6, No = 7, Close = 8, CommandLink1 = 1001, CommandLink2 = 1002, CommandLink3 = 1003, CommandLink4 = 1004 }

    [Flags]
    public enum TaskDialogCommonButtons { None = 0, Ok = 1, Yes = 2, No = 4, Cancel = 8, Retry = 16, Close = 32 }

    public enum TaskDialogIcon { }

    public enum TaskDialogCommandLinkId { }

    public partial class TaskDialog : IDisposable
    {
        private readonly List<KeyValuePair<TaskDialogCommandLinkId, string>> _links = new List<KeyValuePair<TaskDialogCommandLinkId, string>>();

        public TaskDialog(string title) { Title = title; }

        public bool AllowCancellation { get; set; } = true;
        public TaskDialogCommonButtons CommonButtons { get; set; } = TaskDialogCommonButtons.None;
        public TaskDialogResult DefaultButton { get; set; } = TaskDialogResult.None;
        public string ExpandedContent { get; set; }
        public string FooterText { get; set; }
        public string Id { get; set; }
        public string MainContent { get; set; }
        public TaskDialogIcon MainIcon { get; set; }
        public string MainInstruction { get; set; }
        public string Title { get; set; }
        public bool TitleAutoPrefix { get; set; } = true;
        public string VerificationText { get; set; }

        public void AddCommandLink(TaskDialogCommandLinkId id, string mainContent) => AddCommandLink(id, mainContent, null);
        public void AddCommandLink(TaskDialogCommandLinkId id, string mainContent, string supportingContent)
            => _links.Add(new KeyValuePair<TaskDialogCommandLinkId, string>(id, mainContent + (supportingContent == null ? "" : " - " + supportingContent)));

        /// <summary>
        /// Always false in this stub, since no checkbox is shown, while Revit reports whether the
        /// user ticked it.
        /// </summary>
        public bool WasVerificationChecked() => false;

        /// <summary>
        /// Unlike Revit's modal dialog, Show here only prints the dialog and returns at once
        /// without waiting for a user's choice.
        /// </summary>
        public TaskDialogResult Show()
        {
            Console.WriteLine("[TaskDialog] " + Title + ": " + MainInstruction + (MainContent == null ? "" : " | " + MainContent));
            foreach (var l in _links) Console.WriteLine("[TaskDialog]   " + l.Key + ": " + l.Value);
            if (DefaultButton != TaskDialogResult.None) return DefaultButton;
            if (_links.Count > 0) return (TaskDialogResult)_links[0].Key;
            foreach (TaskDialogCommonButtons b in new[] { TaskDialogCommonButtons.Ok, TaskDialogCommonButtons.Yes, TaskDialogCommonButtons.Close, TaskDialogCommonButtons.Retry, TaskDialogCommonButtons.No, TaskDialogCommonButtons.Cancel })
                if ((CommonButtons & b) != 0) return (TaskDialogResult)Enum.Parse(typeof(TaskDialogResult), b.ToString());
            return TaskDialogResult.Close;
        }

        public static TaskDialogResult Show(string title, string mainInstruction) => Show(title, mainInstruction, TaskDialogCommonButtons.Close);

        public static TaskDialogResult Show(string title, string mainInstruction, TaskDialogCommonButtons buttons)
            => new TaskDialog(title) { MainInstruction = mainInstruction, CommonButtons = buttons }.Show();

        public static TaskDialogResult Show(string title, string mainInstruction, TaskDialogCommonButtons buttons, TaskDialogResult defaultButton)
            => new TaskDialog(title) { MainInstruction = mainInstruction, CommonButtons = buttons, DefaultButton = defaultButton }.Show();

        public void Dispose() { }
    }
}
