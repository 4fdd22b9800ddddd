using System.Windows;
using System.Windows.Controls;

namespace BrineRen.ValviNor.UI.Views
{
    /// <summary>
    /// Interaction logic for ProgressWindow.xaml
    /// </summary>
    public partial class ProgressWindow : Window
    {
        public ProgressWindow()
        {
            // The named canvases and paths stay null until this call loads the drawing.
            InitializeComponent();
        }
    }
}
