// Stand-in, on Mono only, for WPF's PresentationFramework: a window whose Show and ShowDialog print
// its title and text to the console and answer as a user pressing Enter would (OK), and the
// controls message boxes and the progress window are built from. ShowDialog raises Loaded and
// ContentRendered and, as WPF's modal loop does, runs what their async handlers post back on the
// calling thread until those handlers end. The web pane page's base types let the add-in's
// shutdown dispose of the pane.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Controls;
using System.Windows.Media;

namespace System.Windows
{
    public enum HorizontalAlignment { Left = 0, Center = 1, Right = 2, Stretch = 3 }

    public enum WindowStartupLocation { Manual = 0, CenterScreen = 1, CenterOwner = 2 }

    public enum ResizeMode { NoResize = 0, CanMinimize = 1, CanResize = 2, CanResizeWithGrip = 3 }

    /// <summary>
    /// Star is missing here, unlike WPF's enum, which also has Star = 2.
    /// </summary>
    public enum GridUnitType { Auto = 0, Pixel = 1 }

    public struct GridLength
    {
        /// <summary>
        /// The value and unit are dropped here, unlike WPF's GridLength, which keeps them as Value
        /// and GridUnitType.
        /// </summary>
        public GridLength(double value, GridUnitType type)
        {
        }

        public static GridLength Auto => new GridLength(1, GridUnitType.Auto);
    }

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
        public event RoutedEventHandler Loaded;

        internal void RaiseLoaded() => Loaded?.Invoke(this, new RoutedEventArgs());
    }

    public class Window : ContentControl
    {
        public string Title { get; set; }
        public ImageSource Icon { get; set; }
        public bool Topmost { get; set; }
        public WindowStartupLocation WindowStartupLocation { get; set; }
        public SizeToContent SizeToContent { get; set; }
        public ResizeMode ResizeMode { get; set; }
        public event EventHandler ContentRendered;

        /// <summary>
        /// Show raises no Loaded or ContentRendered here, unlike WPF, where a shown window raises
        /// both.
        /// </summary>
        public void Show() => Console.WriteLine($"[{Title}] {string.Join(" ", Texts(Content))}");

        public bool? ShowDialog()
        {
            Show();
            var previous = SynchronizationContext.Current;
            var loop = new ModalLoop();
            SynchronizationContext.SetSynchronizationContext(loop);
            try
            {
                RaiseLoaded();
                ContentRendered?.Invoke(this, EventArgs.Empty);
                loop.Run();
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(previous);
            }

            return true;
        }

        /// <summary>
        /// Close does nothing in this stub, whereas WPF's Close closes the window and ends a
        /// pending ShowDialog.
        /// </summary>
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

        /// <summary>Runs posted work while an async void handler started under it has not ended.</summary>
        private sealed class ModalLoop : SynchronizationContext
        {
            private readonly BlockingCollection<Action> _work = new BlockingCollection<Action>();
            private int _running;

            public override void Post(SendOrPostCallback d, object state) => _work.Add(() => d(state));

            public override void OperationStarted() => Interlocked.Increment(ref _running);

            public override void OperationCompleted()
            {
                if (Interlocked.Decrement(ref _running) == 0) _work.Add(() => { });
            }

            public void Run()
            {
                while (Volatile.Read(ref _running) > 0 || _work.Count > 0) _work.Take()();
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

    public class DockPanel : Panel
    {
        public bool LastChildFill { get; set; }
    }

    public class Grid : Panel
    {
        public ColumnDefinitionCollection ColumnDefinitions { get; } = new ColumnDefinitionCollection();
        public RowDefinitionCollection RowDefinitions { get; } = new RowDefinitionCollection();

        /// <summary>
        /// The row is not recorded here, unlike WPF, where SetRow sets the Grid.Row attached
        /// property.
        /// </summary>
        public static void SetRow(UIElement element, int value)
        {
        }
    }

    public class ColumnDefinition
    {
    }

    public class RowDefinition
    {
        public GridLength Height { get; set; }
    }

    public class ColumnDefinitionCollection
    {
        /// <summary>
        /// Definitions added are discarded here, whereas WPF's collection keeps them.
        /// </summary>
        public void Add(ColumnDefinition value)
        {
        }
    }

    public class RowDefinitionCollection
    {
        public void Add(RowDefinition value)
        {
        }
    }

    public class Label : ContentControl
    {
    }

    public class ProgressBar : Primitives.RangeBase
    {
        public bool IsIndeterminate { get; set; }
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
    public abstract class RangeBase : Control
    {
        public double Value { get; set; }
    }

    public abstract class ButtonBase : ContentControl
    {
        public event RoutedEventHandler Click;
    }
}

namespace System.Windows.Interop
{
    public abstract class HwndHost : FrameworkElement, IDisposable
    {
        /// <summary>
        /// Nothing is released here, unlike WPF, whose HwndHost.Dispose destroys the hosted window.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
