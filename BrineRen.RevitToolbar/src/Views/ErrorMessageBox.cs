using System.Windows;
using System.Windows.Controls;
using BrineRen.RevitToolbar.Utils;

namespace BrineRen.RevitToolbar.Views
{
    /// <summary>
    /// A small window with a message and an OK button, shown modeless with Show or modal with the
    /// static ShowDialog.
    /// </summary>
    public class ErrorMessageBox : Window
    {
        public ErrorMessageBox(string message, string title)
        {
            Title = title;
            Icon = Properties.Resources.unifiIcon.Convert();
            // Topmost keeps the message above the host application's windows.
            Topmost = true;
            WindowStartupLocation = WindowStartupLocation.CenterScreen;
            SizeToContent = SizeToContent.WidthAndHeight;
            // With SizeToContent, long messages wrap at this width instead of widening the window.
            MaxWidth = 600;
            ResizeMode = ResizeMode.NoResize;

            // IsDefault lets Enter press OK.
            var ok = new Button { Content = "OK", Width = 80, Margin = new Thickness(10), HorizontalAlignment = HorizontalAlignment.Right, IsDefault = true };
            // Closing sets no DialogResult.
            ok.Click += (sender, args) => Close();
            var panel = new StackPanel();
            panel.Children.Add(new TextBlock { Text = message, TextWrapping = TextWrapping.Wrap, Margin = new Thickness(10) });
            panel.Children.Add(ok);
            Content = panel;
        }

        /// <summary>
        /// This static overload blocks until the window closes.
        /// </summary>
        public static bool? ShowDialog(string message, string title)
        {
            return new ErrorMessageBox(message, title).ShowDialog();
        }
    }
}
