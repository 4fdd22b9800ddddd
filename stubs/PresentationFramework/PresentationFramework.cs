// Stand-in, on Mono only, for WPF's PresentationFramework: a window whose Show and ShowDialog print
// its title and text to the console and answer as a user pressing Enter would (OK), and the
// controls message boxes are built from; the web pane page's base types, so the add-in's shutdown
// can dispose of the pane.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Media;

namespace System.Windows
{
    public enum HorizontalAlignment { Left = 0, Center = 1, Right = 2, Stretch = 3 }

    public enum WindowStartupLocation { Manual = 0, CenterScreen = 1, CenterOwner = 2 }

    public enum ResizeMode { NoResize = 0, CanMinimize = 1, CanResize = 2, CanResizeWithGrip = 3 }

    public struct Thickness
    {
        public Thickness(double uniformLength)
        {
            Left = Top = Right = Bottom = uniformLength;
        }

        public double Left { get; set; }
        public double Top { get; set; }
        public double Right { get; set; }
        public double Bottom { get; set; }
    }

    public class FrameworkElement : UIElement
    {
        public double Width { get; set; }
        public double MaxWidth { get; set; }
        public Thickness Margin { get; set; }
        public HorizontalAlignment HorizontalAlignment { get; set; }
        public object DataContext { get; set; }
    }

    public class Window : ContentControl
    {
        public string Title { get; set; }
        public ImageSource Icon { get; set; }
        public bool Topmost { get; set; }
        public WindowStartupLocation WindowStartupLocation { get; set; }
        public SizeToContent SizeToContent { get; set; }
        public ResizeMode ResizeMode { get; set; }

        public void Show() => Console.WriteLine($"[{Title}] {string.Join(" ", Texts(Content))}");

        public bool? ShowDialog()
        {
            Show();
            return true;
        }

        public void Close()
        {
        }

        private static IEnumerable<string> Texts(object content)
        {
            switch (content)
            {
                case TextBlock text:
                    return new[] { text.Text };
                case Panel panel:
                    return panel.Children.Items.SelectMany(Texts);
                default:
                    return Enumerable.Empty<string>();
            }
        }
    }
}

namespace System.Windows.Controls
{
    public class Control : FrameworkElement
    {
    }

    public class ContentControl : Control
    {
        public object Content { get; set; }
    }

    public class UserControl : ContentControl
    {
    }

    public class Button : Primitives.ButtonBase
    {
        public bool IsDefault { get; set; }
    }

    public class TextBlock : FrameworkElement
    {
        public string Text { get; set; }
        public TextWrapping TextWrapping { get; set; }
    }

    public abstract class Panel : FrameworkElement
    {
        public UIElementCollection Children { get; } = new UIElementCollection();
    }

    public class StackPanel : Panel
    {
    }

    public class UIElementCollection
    {
        internal List<UIElement> Items { get; } = new List<UIElement>();

        public int Add(UIElement element)
        {
            Items.Add(element);
            return Items.Count - 1;
        }
    }
}

namespace System.Windows.Controls.Primitives
{
    public abstract class ButtonBase : ContentControl
    {
        public event RoutedEventHandler Click;
    }
}

namespace System.Windows.Interop
{
    public abstract class HwndHost : FrameworkElement, IDisposable
    {
        public void Dispose()
        {
        }
    }
}
