using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using BrineRen.RevitToolbar.Utils;
using BrineRen.RevitToolbar.ViewModels;

namespace BrineRen.RevitToolbar.Views
{
    /// <summary>
    /// Modal progress dialog for project analytics; the work runs from ContentRendered and calls
    /// CollectionCompleted to close it.
    /// </summary>
    public class ProgressView : Window
    {
        public ProgressView(ProgressViewModel model)
        {
            Model = model;
            DataContext = model;
            Title = model.DialogTitle;
            Icon = Properties.Resources.braririaIcon.Convert();
            Width = 450;
            SizeToContent = SizeToContent.Height;
            // CenterOwner needs the caller to set Owner; without one the window isn't centered on
            // anything.
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            ResizeMode = ResizeMode.NoResize;

            var progress = new ProgressBar { Height = 20, Margin = new Thickness(10) };
            // These bindings resolve by name against the DataContext set above.
            progress.SetBinding(RangeBase.ValueProperty, new Binding(nameof(ProgressViewModel.CurrentValue)));
            progress.SetBinding(RangeBase.MaximumProperty, new Binding(nameof(ProgressViewModel.MaxValue)));
            var status = new TextBlock { Margin = new Thickness(10, 0, 10, 0) };
            status.SetBinding(TextBlock.TextProperty, new Binding(nameof(ProgressViewModel.ProgressText)));

            var panel = new StackPanel();
            // Title and warning are copied once; later changes to them don't show.
            panel.Children.Add(new TextBlock { Text = model.TitleText, TextWrapping = TextWrapping.Wrap, Margin = new Thickness(10), FontWeight = FontWeights.Bold });
            panel.Children.Add(new TextBlock { Text = model.WarningText, TextWrapping = TextWrapping.Wrap, Margin = new Thickness(10, 0, 10, 0) });
            panel.Children.Add(progress);
            panel.Children.Add(status);
            Content = panel;
        }

        public ProgressViewModel Model { get; }

        public void UpdateProgress(int current, int max)
        {
            // The maximum is set before the value, so the new value is checked against the new
            // range.
            Model.MaxValue = max;
            Model.CurrentValue = current;
            // Lets the dialog repaint, since the collection runs on the UI thread.
            Dispatcher.Invoke(() => { }, System.Windows.Threading.DispatcherPriority.Background);
        }

        public void CollectionCompleted()
        {
            // Closing ends the modal ShowDialog, handing control back to the caller.
            Close();
        }
    }
}
