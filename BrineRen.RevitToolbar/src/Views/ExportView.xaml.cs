/*
 * Code-behind for a modal export dialog in which the window only closes itself, flips the tree's
 * expansion state and forwards select-all or select-none to the view model. The view model comes
 * from the DataContext. Export and Cancel set DialogResult, which ends a window shown with
 * ShowDialog and becomes that call's result. Escape closes the window without setting
 * DialogResult.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BrineRen.RevitToolbar.Utils;
using BrineRen.RevitToolbar.ViewModels;
using MahApps.Metro.Controls;

namespace BrineRen.RevitToolbar.Views
{
    public partial class ExportView
    {
        public ExportView()
        {
            InitializeComponent();
            Icon = Properties.Resources.braririaIcon.Convert();

            //Adds handler for closing the window with the escape key
            PreviewKeyDown += new KeyEventHandler(HandleEscape);
        }
        /// <summary>
        /// Gets the DataContext of the view casted as an <see cref="ExportViewModel"/>
        /// </summary>
        private ExportViewModel Model => DataContext as ExportViewModel;

        /// <summary>
        /// Allows the window to be closed by pressing the escape key.
        /// </summary>
        private void HandleEscape(object sender, KeyEventArgs e)
        {
            // Other keys pass through untouched, because the handler neither acts on them nor
            // marks them handled.
            if (e.Key == Key.Escape)
            {
                Close();
            }
        }

        private void Export_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes the window, and this value is what ShowDialog returns to
            // the caller.
            DialogResult = true;
        }

        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        #region Model Check Tree View Actions

        //Expand or collapse all the nodes
        private static void ExpandAll(ItemsControl items, bool expand)
        {
            // Works depth-first, so each child's subtree is set before the child itself. Items
            // whose container has not been generated give null and are skipped.
            foreach (object obj in items.Items)
            {
                ItemsControl childControl = items.ItemContainerGenerator.ContainerFromItem(obj) as ItemsControl;
                if (childControl != null)
                {
                    ExpandAll(childControl, expand);
                }
                if (childControl is TreeViewItem item)
                {
                    item.IsExpanded = expand;
                }
            }
        }

        private void btnExpandAll_Click(object sender, RoutedEventArgs e)
        {
            foreach (object item in tvMain.Items)
            {
                // Top-level items without a generated TreeViewItem container are skipped rather
                // than failing the cast.
                if (!(tvMain.ItemContainerGenerator.ContainerFromItem(item) is TreeViewItem treeItem))
                    continue;

                ExpandAll(treeItem, true);
                treeItem.IsExpanded = true;
            }
        }

        private void btnCollapseAll_Click(object sender, RoutedEventArgs e)
        {
            foreach (object item in tvMain.Items)
            {
                if (!(tvMain.ItemContainerGenerator.ContainerFromItem(item) is TreeViewItem treeItem))
                    continue;

                ExpandAll(treeItem, false);
                treeItem.IsExpanded = false;
            }
        }

        #endregion

        private void btnSelectAll_Click(object sender, RoutedEventArgs e)
        {
            // Model is null when DataContext is not an ExportViewModel, and then the click does
            // nothing.
            Model?.SelectAll(true);
        }

        private void btnSelectNone_Click(object sender, RoutedEventArgs e)
        {
            Model?.SelectAll(false);
        }
    }
}
