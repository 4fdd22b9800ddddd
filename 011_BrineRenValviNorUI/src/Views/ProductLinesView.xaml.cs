using System.Windows;
using System.Windows.Controls;

namespace BrineRen.ValviNor.UI.Views
{
    /// <summary>
    /// Interaction logic for ProductLinesView.xaml
    /// </summary>
    public partial class ProductLinesView : UserControl
    {
        public ProductLinesView()
        {
            // Named buttons such as Alpha or Magna stay null until this call loads the XAML.
            InitializeComponent();
        }
    }
}
