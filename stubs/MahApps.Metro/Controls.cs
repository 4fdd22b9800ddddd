// Compile-only stand-in for MahApps.Metro's controls (MahApps.Metro.Controls): MetroWindow as a plain WPF Window.
using System.Windows;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://metro.mahapps.com/winfx/xaml/controls", "MahApps.Metro.Controls")]
[assembly: XmlnsPrefix("http://metro.mahapps.com/winfx/xaml/controls", "mah")]

namespace MahApps.Metro.Controls
{
    /// <summary>The styled window base; here a plain Window.</summary>
    public class MetroWindow : Window
    {
    }
}
