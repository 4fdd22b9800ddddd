/*
 * View model for a node in a checkbox tree. Each setter raises a change notification. Selecting a
 * node copies the state into an element source and then down to its visible children. A child
 * whose CheckboxEnabled is false is set to false rather than true when its parent is checked. The
 * cascade is recursive because each child's IsSelected setter repeats the same steps.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using BrineRen.RevitToolbar.DataModels;
using BrineRen.RevitToolbar.ViewModels;

namespace BrineRen.RevitToolbar.Controls
{
    public class TreeNodeViewModel : ViewModelBase
    {
        private string _name;
        private bool _isExpanded;
        private Visibility _visibility = Visibility.Visible;
        private ObservableCollection<TreeNodeViewModel> _children = new ObservableCollection<TreeNodeViewModel>();
        private object _source;
        private bool _isSelected;

        public string Name
        {
            get => _name;

            set
            {
                _name = value;
                RaisePropertyChanged(() => Name);
            }
        }

        public bool IsExpanded
        {
            get => _isExpanded;

            set
            {
                _isExpanded = value;
                RaisePropertyChanged(() => IsExpanded);
            }
        }

        public Visibility Visibility
        {
            get => _visibility;

            set
            {
                _visibility = value;
                RaisePropertyChanged(() => Visibility);
            }
        }

        public ObservableCollection<TreeNodeViewModel> Children
        {
            get => _children;

            set
            {
                _children = value;
                RaisePropertyChanged(() => Children);
            }
        }

        public object Source
        {
            get => _source;

            set
            {
                _source = value;
                RaisePropertyChanged(() => Source);
            }
        }

        public bool IsSelected
        {
            get => _isSelected;

            set
            {
                _isSelected = value;

                // Only element data sources mirror the selection; other source types hold no
                // selection state here.
                if (Source is ElementDataModel element)
                {
                    element.IsSelected = value;
                }

                // Hidden children keep their current state, so checking a filtered parent changes
                // only visible nodes. For example, checking a parent sets a visible child with a
                // disabled checkbox to false, and that child then clears its own visible children.
                foreach (var child in Children.Where(c => c.Visibility == Visibility.Visible))
                {
                    child.IsSelected = value && child.CheckboxEnabled;
                }

                // Called once for every node the cascade touches, so selecting a parent over N
                // visible nodes runs this N times, each before that node's notification.
                ExportViewModel.CheckEnableExport();

                RaisePropertyChanged(() => IsSelected);
            }
        }

        public bool CheckboxEnabled
        {
            // Family symbols are selectable only if they are system types, and sheets only if
            // exportable; any other source, including null, is selectable.
            get
            {
                if (Source is FamilySymbolDataModel)
                {
                    return (Source as FamilySymbolDataModel).IsSystemType;
                }
                else if (Source is SheetDataModel)
                {
                    return (Source as SheetDataModel).Exportable;
                }

                return true;
            }
        }

        public string ToolTipText { get; set; }
        public bool HasToolTipText => !string.IsNullOrEmpty(ToolTipText);
        /// <summary>
        /// Constant Visible whatever the source; enabling is decided separately by CheckboxEnabled.
        /// </summary>
        public Visibility CheckboxVisible => Visibility.Visible;
    }
}
