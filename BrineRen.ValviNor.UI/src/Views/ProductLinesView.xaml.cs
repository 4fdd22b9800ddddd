using System.Windows;
using System.Windows.Controls;
using CommonServiceLocator;
using Prism.Events;
using BrineRen.ValviNor.UI.Events;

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

        /// <summary>
        /// A product-line button searches for its line's name.
        /// </summary>
        private void ProductLine_OnClick(object sender, RoutedEventArgs e)
        {
            ServiceLocator.Current.GetInstance<IEventAggregator>().GetEvent<SearchWithTermEvent>()
                .Publish(((FrameworkElement)e.OriginalSource).Name);
        }
    }
}
