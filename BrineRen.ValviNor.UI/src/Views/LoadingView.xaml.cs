/*
 * Code-behind for a user control whose constructor only loads its markup-defined content through
 * InitializeComponent.
 */
using System.Windows.Controls;
using BrineRen.ValviNor.UI.ViewModels;
namespace BrineRen.ValviNor.UI.Views
{
    /// <summary>
    /// Interaction logic for LoadingView.xaml
    /// </summary>
    public partial class LoadingView : UserControl
    {
        public LoadingView()
        {
            InitializeComponent();
        }
    }
}
