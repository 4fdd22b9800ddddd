using System.Windows.Controls;

namespace BrineRen.ValviNor.UI.Views
{
    /// <summary>
    /// Interaction logic for CircularProgressBar.xaml: a ring that turns while it is shown.
    /// </summary>
    public partial class CircularProgressBar : UserControl
    {
        public CircularProgressBar()
        {
            InitializeComponent();
        }
    }
}
