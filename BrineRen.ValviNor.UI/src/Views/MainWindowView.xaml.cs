using System;
using System.Windows;
using CommonServiceLocator;
using MahApps.Metro.Controls;
using Prism.Events;
using BrineRen.ValviNor.UI.Events;
using BrineRen.ValviNor.UI.ViewModels;

namespace BrineRen.ValviNor.UI.Views
{
    /// <summary>
    /// Interaction logic for MainWindowView.xaml; its data context is a MainWindowViewModel.
    /// </summary>
    public partial class MainWindowView : MetroWindow
    {
        public MainWindowView()
        {
            InitializeComponent();
        }

        private MainWindowViewModel ViewModel => (MainWindowViewModel)DataContext;

        /// <summary>
        /// The filter models raise no change themselves, so the view tells the view model.
        /// </summary>
        private void Standard_OnClick(object sender, RoutedEventArgs e)
        {
            ViewModel.RaiseStandardsPropertyChanged();
        }

        private void FileType_OnClick(object sender, RoutedEventArgs e)
        {
            ViewModel.RaiseFileTypesPropertyChanged();
        }

        private void Channel_OnClick(object sender, RoutedEventArgs e)
        {
            ServiceLocator.Current.GetInstance<IEventAggregator>().GetEvent<SearchChannelEvent>()
                .Publish((Guid)((FrameworkElement)sender).Tag);
        }
    }
}
