/*
 * Keeps the most recent SearchResultViewModel set as data context and, on a mouse press over the
 * results scroller, publishes that model's selected item as a Prism SelectedItemEvent.
 */
using System.Windows.Controls;
using System.Windows.Input;
using CommonServiceLocator;
using Prism.Events;
using BrineRen.ValviNor.UI.Events;
using BrineRen.ValviNor.UI.ViewModels;
namespace BrineRen.ValviNor.UI.Views
{
    /// <summary>
    /// Interaction logic for SearchResultView.xaml
    /// </summary>
    public partial class SearchResultView : UserControl
    {
        private SearchResultViewModel _model = null;
        public SearchResultView()
        {
            InitializeComponent();
        }

        private void SearchResultView_OnDataContextChanged(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            // Any other data context value, including null, is ignored, so the last assigned model
            // stays in place.
            if (!(e.NewValue is SearchResultViewModel model))
            {
                return;
            }
            this._model = model;
        }

        private void SearchResultsScroll_OnMouseDown(object sender, MouseButtonEventArgs e)
        {
            IEventAggregator eventAggregator = ServiceLocator.Current.GetInstance<IEventAggregator>();
            // Nothing is published while no model has been assigned yet.
            if (this._model != null)
            {
                eventAggregator.GetEvent<SelectedItemEvent>().Publish(this._model.SelectedItem);
            }
        }
    }
}
