/*
 * Holds the data behind a Revit batch-export picker and turns it into a selectable tree. SetupTree
 * reads the typed source lists (tag and family categories, system types, views, schedules,
 * materials, fill patterns, sheets) and builds one top-level group node per non-empty list into
 * AllItems, which TreeData exposes as a collection view. Setting SearchText hides or shows nodes
 * by case-insensitive name match, with per-group rules for how a match spreads to parents and
 * children. CanExport recounts selected items straight from the source lists, and the static
 * Instance lets CheckEnableExport ask the view to re-query it from elsewhere.
 */
using System.Linq;
using System.Windows;
using Autodesk.Revit.Exceptions;
using Autodesk.Revit.UI;
using Microsoft.Win32;
using Prism.Commands;
using BrineRen.RevitCommon;
using BrineRen.RevitToolbar.Commands;
using BrineRen.RevitToolbar.Controls;
using BrineRen.RevitToolbar.DataModels;
using System.Windows.Interop;
using Application = Autodesk.Revit.ApplicationServices.Application;
using ComboBox = System.Windows.Controls.ComboBox;
using WPFColor = System.Windows.Media.Color;
using Autodesk.Revit.DB;
using System.Windows.Media;

namespace BrineRen.RevitToolbar.ViewModels
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Windows.Data;

    public class ExportViewModel : ViewModelBase
    {
        #region Properties

        /// <summary>
        /// Materials and FillPatterns are left null here, so every use of them elsewhere in the
        /// class is null-guarded; the other lists start empty so SetupTree and CanExport can read
        /// them directly.
        /// </summary>
        public ExportViewModel()
        {
            // Instance is overwritten by each new view model, so CheckEnableExport only reaches
            // the most recently constructed one.
            Instance = this;

            Tags = new List<CategoryDataModel>();
            Families = new List<CategoryDataModel>();
            SystemTypes = new List<FamilyDataModel>();
            Views = new List<ViewDataModel>();
            Schedules = new List<ViewDataModel>();

            Sheets = new List<SheetDataModel>();
            PlaceHolderSheets = new List<SheetDataModel>();
        }

        /// <summary>
        /// Raising a change for CanExport makes bound controls read the getter again, which
        /// recomputes SelectedItems as a side effect; with no instance yet this does nothing.
        /// </summary>
        public static void CheckEnableExport()
        {
            Instance?.RaisePropertyChanged("CanExport");
        }

        /// <summary>
        /// Gets or sets the data for the Export command.
        /// </summary>
        public BatchExportCommandBase RevitCommand { get; set; }

        /// <summary>
        /// The Revit release year.
        /// </summary>
        public int RevitShimYear { get; set; }
        public static ExportViewModel Instance { get; set; }

        private string _searchText;
        /// <summary>
        /// Setting the text filters the existing tree in place by changing each node's Visibility;
        /// nothing is removed from AllItems, so clearing the text restores the full tree.
        /// </summary>
        public string SearchText
        {
            get { return _searchText; }
            set
            {
                _searchText = value;

                // An empty or whitespace-only filter shows every node down to four levels, which
                // is the deepest the Tags and Families groups go (group, category, family, type).
                if (string.IsNullOrWhiteSpace(value))
                {
                    
                    foreach (var outerItem in AllItems)
                    {
                        foreach (var innerItem in outerItem.Children)
                        {
                            innerItem.Visibility = Visibility.Visible;
                            foreach (var childItem in innerItem.Children)
                            {
                                childItem.Visibility = Visibility.Visible;
                                foreach (var grandItem in childItem.Children)
                                {
                                    grandItem.Visibility = Visibility.Visible;
                                }
                            }
                        }
                        outerItem.Visibility = Visibility.Visible;
                    }
                }
                else
                {
                    // Both the search text and each node name are lower-cased, so matching is a
                    // case-insensitive substring test; "DOOR" matches "Single Door".
                    var text = value.ToLower();
                    // Each top-level group is handled by its name; a group whose name fits none of
                    // the branches below, such as "Placeholder Sheets", keeps whatever visibility
                    // it already had.
                    foreach (var outerItem in AllItems)
                    {
                        // Four-level groups are decided bottom-up: types first, then the family,
                        // then the category, so a parent's visibility can depend on its
                        // already-updated children.
                        if (outerItem.Name == "Tags" || outerItem.Name == "Families")
                        {
                            outerItem.Visibility = Visibility.Collapsed;
                            foreach (var innerItem in outerItem.Children)
                            {
                                innerItem.Visibility = Visibility.Collapsed;
                                foreach (var childItem in innerItem.Children)
                                {
                                    // this is the checkboxed type of item - if it matches, all "sub" items will become visible
                                    foreach (var grandItem in childItem.Children)
                                    {
                                        // This per-type result only decides whether the family is
                                        // shown; a visible family then shows all of its types.
                                        grandItem.Visibility = grandItem.Name.ToLower().Contains(text)
                                            ? Visibility.Visible
                                            : Visibility.Collapsed;
                                    }

                                    // A family is shown if its own name matches or any of its
                                    // types matched, e.g. family "Panel" with type "Door 36" is
                                    // shown for "door".
                                    childItem.Visibility =
                                        childItem.Name.ToLower().Contains(text) ||
                                        childItem.Children.Any(n => n.Visibility == Visibility.Visible)
                                            ? Visibility.Visible
                                            : Visibility.Collapsed;
                                    // Once a family is visible, all of its types are shown, even
                                    // ones whose names did not match.
                                    if (childItem.Visibility == Visibility.Visible)
                                    {
                                        foreach (var grandItem in childItem.Children)
                                        {
                                            grandItem.Visibility = Visibility.Visible; 
                                        }
                                        
                                    }
                                }
                                // A category is shown if its name matches or any family under it
                                // survived the step above.
                                innerItem.Visibility =
                                    innerItem.Name.ToLower().Contains(text) ||
                                    innerItem.Children.Any(n => n.Visibility == Visibility.Visible)
                                        ? Visibility.Visible
                                        : Visibility.Collapsed;
                                // A matching category reveals its whole subtree, so searching
                                // "doors" shows every family and type in a "Doors" category.
                                if (innerItem.Visibility == Visibility.Visible)
                                {
                                    foreach (var childItem in innerItem.Children)
                                    {
                                        childItem.Visibility = Visibility.Visible; 
                                        foreach (var grandItem in childItem.Children)
                                        {
                                            grandItem.Visibility = Visibility.Visible;
                                        }
                                    }
                                }
                            }
                            // The group header is shown only through its children; its own name,
                            // such as "Tags", is never matched against the text.
                            outerItem.Visibility =
                                outerItem.Children.Any(n => n.Visibility == Visibility.Visible)
                                    ? Visibility.Visible
                                    : Visibility.Collapsed;
                        }
                        else if (outerItem.Name == "System Types")
                        {
                            // System Types has three levels (group, family, type) and follows the
                            // same bottom-up rule as the Tags branch, one level shallower.
                            outerItem.Visibility = Visibility.Collapsed;
                            foreach (var innerItem in outerItem.Children)
                            {
                                foreach (var childItem in innerItem.Children)
                                {
                                    childItem.Visibility = childItem.Name.ToLower().Contains(text)
                                        ? Visibility.Visible
                                        : Visibility.Collapsed;
                                }
                                // A family stays visible if its name or any type name matches; a
                                // matching family then shows all of its types.
                                innerItem.Visibility =
                                    innerItem.Name.ToLower().Contains(text) ||
                                    innerItem.Children.Any(n => n.Visibility == Visibility.Visible)
                                        ? Visibility.Visible
                                        : Visibility.Collapsed;
                                if (innerItem.Visibility == Visibility.Visible)
                                {
                                    foreach (var childItem in innerItem.Children)
                                    {
                                        childItem.Visibility = Visibility.Visible;
                                    }
                                }
                            }
                            outerItem.Visibility =
                                outerItem.Children.Any(n => n.Visibility == Visibility.Visible)
                                    ? Visibility.Visible
                                    : Visibility.Collapsed;
                        }
                        else if (outerItem.Name == "Views" || outerItem.Name == "Schedules" || outerItem.Name == "Sheets")
                        {
                            // Views, schedules and sheets are flat lists, so each leaf is matched
                            // only on its own name.
                            outerItem.Visibility = Visibility.Collapsed;
                            foreach (var innerItem in outerItem.Children)
                            {
                                innerItem.Visibility = innerItem.Name.ToLower().Contains(text)
                                    ? Visibility.Visible
                                    : Visibility.Collapsed;
                            }
                            outerItem.Visibility =
                                outerItem.Children.Any(n => n.Visibility == Visibility.Visible)
                                    ? Visibility.Visible
                                    : Visibility.Collapsed;
                        }
                        else if (outerItem.Name == "Materials" || outerItem.Name == "Fill Patterns")
                        {
                            // Materials and Fill Patterns are grouped by class or pattern type; a
                            // matching group name brings in all of its items.
                            outerItem.Visibility = Visibility.Collapsed;
                            foreach (var innerItem in outerItem.Children)
                            {
                                innerItem.Visibility = innerItem.Name.ToLower().Contains(text)
                                    ? Visibility.Visible
                                    : Visibility.Collapsed;
                                foreach (var childItem in innerItem.Children)
                                {
                                    // When the group name matched, its items are shown without
                                    // testing them.
                                    if (innerItem.Visibility == Visibility.Visible)
                                    {
                                        // innerItem is visible, this item will be included with it
                                        childItem.Visibility = Visibility.Visible;
                                    }
                                    else
                                    {
                                        childItem.Visibility = childItem.Name.ToLower().Contains(text)
                                            ? Visibility.Visible
                                            : Visibility.Collapsed;
                                    }
                                }

                                // A group whose name did not match is still shown when at least
                                // one of its items matched by name.
                                if (innerItem.Visibility == Visibility.Collapsed && innerItem.Children.Any(n => n.Visibility == Visibility.Visible))
                                {
                                    innerItem.Visibility = Visibility.Visible;
                                }
                            }
                            outerItem.Visibility =
                                outerItem.Children.Any(n => n.Visibility == Visibility.Visible)
                                    ? Visibility.Visible
                                    : Visibility.Collapsed;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Backing field for AllItems; the getter fills it lazily through the setter so TreeData is
        /// never left without a view.
        /// </summary>
        private ObservableCollection<TreeNodeViewModel> _allItems;
        /// <summary>
        /// Gets the collection of Family and FamilySymbol objects representing the current document.
        /// </summary>
        public ICollectionView TreeData { get; set; }
        /// <summary>
        /// Replacing the collection also replaces TreeData with that collection's default view, so
        /// anything bound to TreeData must re-read it after SetupTree runs.
        /// </summary>
        public ObservableCollection<TreeNodeViewModel> AllItems
        {
            get { return _allItems != null ? _allItems : (AllItems = new ObservableCollection<TreeNodeViewModel>()); }
            set
            {
                _allItems = value;
                TreeData = CollectionViewSource.GetDefaultView(AllItems);
                RaisePropertyChanged(() => AllItems);
            }
        }

        /// <summary>
        /// Filterable <see cref="FamilySymbol"/>s.
        /// </summary>
        public List<CategoryDataModel> Tags { get; set; }
        public List<CategoryDataModel> Families { get; set; }
        public List<FamilyDataModel> SystemTypes { get; set; }
        public List<ViewDataModel> Views { get; set; }
        public List<ViewDataModel> Schedules { get; set; }
        public List<MaterialDataModel> Materials { get; set; }
        public List<FillPatternDataModel> FillPatterns { get; set; }

        public List<SheetDataModel> Sheets { get; set; }
        public List<SheetDataModel> PlaceHolderSheets { get; set; }

        /// <summary>
        /// The getter recounts on every read and stores the total in SelectedItems. Tags and
        /// Families count selected families, and System Types counts selected types. Views,
        /// schedules and sheets count themselves. Tags, Families, SystemTypes, Views, Schedules,
        /// Sheets and PlaceHolderSheets must not be null here, because only Materials and
        /// FillPatterns are guarded.
        /// </summary>
        public bool CanExport {
            get
            {
                SelectedItems =
                    Tags.SelectMany(f => f.Families).Count(f => f.IsSelected) +
                    Families.SelectMany(f => f.Families).Count(f => f.IsSelected) +
                    SystemTypes.SelectMany(f => f.Types).Count(t => t.IsSelected) +
                    Views.Count(v => v.IsSelected) +
                    Schedules.Count(s => s.IsSelected) +
                    (Materials?.Count(m => m.IsSelected) ?? 0) +
                    (FillPatterns?.Count(f => f.IsSelected) ?? 0) + 
                    Sheets.Count(s => s.IsSelected) +
                    PlaceHolderSheets.Count(s => s.IsSelected);
                // Export is allowed when at least one item in any list is selected; with nothing
                // selected the total is 0 and this returns false.
                return SelectedItems > 0;
            }
        }

        private int _selectedItems;
        public int SelectedItems
        {
            get { return _selectedItems; }
            // Each assignment raises a change even when the count is unchanged, so every CanExport
            // read notifies listeners of SelectedItems.
            set { _selectedItems = value; RaisePropertyChanged(() => SelectedItems); }
        }
        #endregion

        /// <summary>
        /// Builds the whole tree again from the source lists, so it must run after they are filled.
        /// Groups are added in a fixed order: Tags, Families, System Types, Views, Schedules,
        /// Materials, Fill Patterns, Placeholder Sheets, Sheets. A group is created only when its
        /// list has items.
        /// </summary>
        public void SetupTree()
        {
            var parentChildNodeViewModels = new List<TreeNodeViewModel>();

            if (Tags.Any())
            {
                // Only the Tags and Families groups start expanded; categories keep their list
                // order while families and types are sorted by name.
                var nodeTags = new TreeNodeViewModel { Name = "Tags", IsExpanded = true };
                foreach (var cat in Tags)
                {
                    var catNode = new TreeNodeViewModel { Name = cat.Name, Source = cat };
                    foreach (var fam in cat.Families.OrderBy(f => f.Name))
                    {
                        var famNode = new TreeNodeViewModel { Name = fam.Name, Source = fam };
                        foreach (var famType in fam.Types.OrderBy(t => t.Name))
                        {
                            var typeNode = new TreeNodeViewModel { Name = famType.Name, Source = famType };
                            famNode.Children.Add(typeNode);
                        }
                        catNode.Children.Add(famNode);
                    }
                    nodeTags.Children.Add(catNode);
                }
                parentChildNodeViewModels.Add(nodeTags);
            }

            if (Families.Any())
            {
                var nodeFamilies = new TreeNodeViewModel { Name = "Families", IsExpanded = true };
                foreach (var cat in Families)
                {
                    var catNode = new TreeNodeViewModel { Name = cat.Name, Source = cat };
                    foreach (var fam in cat.Families.OrderBy(f => f.Name))
                    {
                        var famNode = new TreeNodeViewModel { Name = fam.Name, Source = fam };
                        foreach (var famType in fam.Types.OrderBy(t => t.Name))
                        {
                            var typeNode = new TreeNodeViewModel { Name = famType.Name, Source = famType };
                            famNode.Children.Add(typeNode);
                        }
                        catNode.Children.Add(famNode);
                    }
                    nodeFamilies.Children.Add(catNode);
                }
                parentChildNodeViewModels.Add(nodeFamilies);
            }


            if (SystemTypes != null && SystemTypes.Count > 0)
            {
                var nodeTypes = new TreeNodeViewModel { Name = "System Types" };


                //put all the types in a single family (aka "category") node: along with "Model Groups"
                foreach (var fam in SystemTypes.OrderBy(w=>w.Name))
                {
                    var fName = fam.Name;
                    // A family named "Model Group" in the "Model Groups" category (compared in
                    // lower case) is shown as "Model Groups".
                    if (fName.ToLower() == "model group" && fam.CategoryName.ToLower() == "model groups")
                        fName = "Model Groups";

                    var famNode = new TreeNodeViewModel { Name = fName , Source = fam };
                    foreach (var famType in fam.Types.OrderBy(t => t.Name))
                    {
                        var typeNode = new TreeNodeViewModel { Name = famType.Name, Source = famType };
                        famNode.Children.Add(typeNode);
                    }

                    // Display names must be unique under this group: when two families end up with
                    // the same label, only the first in sorted order is kept, and the later one is
                    // dropped along with its types.
                    if (nodeTypes.Children.Count(w => w.Name == famNode.Name) == 0)
                    {
                        nodeTypes.Children.Add(famNode);
                    }

                }

                if (parentChildNodeViewModels.Count(w => w.Name == nodeTypes.Name) == 0)
                {
                    parentChildNodeViewModels.Add(nodeTypes);
                }
            }

            if (this.Views != null && this.Views.Count > 0)
            {
                var nodeViews = new TreeNodeViewModel { Name = "Views" };
                foreach (var view in this.Views.OrderBy(v => v.Name))
                {
                    var viewNode = new TreeNodeViewModel { Name = view.Name, Source = view };
                    nodeViews.Children.Add(viewNode);
                }
                parentChildNodeViewModels.Add(nodeViews);
            }

            if (Schedules != null && Schedules.Count > 0)
            {
                var nodeSchedules = new TreeNodeViewModel { Name = "Schedules" };
                foreach (var schedule in Schedules.OrderBy(s => s.Name))
                {
                    var scheduleNode = new TreeNodeViewModel { Name = schedule.Name, Source = schedule };
                    nodeSchedules.Children.Add(scheduleNode);
                }
                parentChildNodeViewModels.Add(nodeSchedules);
            }

            if (Materials?.Count > 0)
            {
                // Materials are grouped by MaterialClass with groups sorted by class and items by
                // name; the group nodes carry no Source, so only the item nodes link back to a
                // material.
                parentChildNodeViewModels.Add(new TreeNodeViewModel
                {
                    Name = "Materials",
                    Children = new ObservableCollection<TreeNodeViewModel>(Materials.GroupBy(m => m.MaterialClass).OrderBy(g => g.Key)
                        .Select(g => new TreeNodeViewModel
                        {
                            Name = g.Key,
                            Children = new ObservableCollection<TreeNodeViewModel>(g.OrderBy(m => m.Name).Select(m => new TreeNodeViewModel
                            {
                                Name = m.Name,
                                Source = m
                            }))
                        }))
                });
            }

            if (FillPatterns?.Count > 0)
            {
                // Fill patterns are grouped the same way, by FillPatternType, with each group node
                // named after that key.
                parentChildNodeViewModels.Add(new TreeNodeViewModel
                {
                    Name = "Fill Patterns",
                    Children = new ObservableCollection<TreeNodeViewModel>(FillPatterns.GroupBy(m => m.FillPatternType).OrderBy(g => g.Key)
                        .Select(g => new TreeNodeViewModel
                        {
                            Name = g.Key,
                            Children = new ObservableCollection<TreeNodeViewModel>(g.OrderBy(m => m.Name).Select(m => new TreeNodeViewModel
                            {
                                Name = m.Name,
                                Source = m
                            }))
                        }))
                });
            }

            if (PlaceHolderSheets != null && PlaceHolderSheets.Count > 0)
            {
                var nodeSheets = new TreeNodeViewModel { Name = "Placeholder Sheets" };
                // Placeholder sheets are sorted by name alone but labelled "number - name", so the
                // shown order can differ from the label order.
                foreach (var sheet in PlaceHolderSheets.OrderBy(s => s.Name))
                {
                    // Non-exportable sheets get a tooltip explaining why; exportable ones have no
                    // tooltip.
                    var sheetNode = new TreeNodeViewModel { Name = sheet.SheetNumber + " - " + sheet.Name, Source = sheet, ToolTipText = sheet.Exportable ? null : "Sheets with plan views, 3D views, sections, or legends cannot be exported." };
                    nodeSheets.Children.Add(sheetNode);
                }
                parentChildNodeViewModels.Add(nodeSheets);
            }

            if (Sheets != null && Sheets.Count > 0)
            {
                var nodeSheets = new TreeNodeViewModel { Name = "Sheets" };
                // Regular sheets are sorted by the full "number - name" label, e.g. "A101 - Plan"
                // before "A102 - Details".
                foreach (var sheet in Sheets.OrderBy(s => s.SheetNumber + " - " + s.Name))
                {
                    var sheetNode = new TreeNodeViewModel { Name = sheet.SheetNumber + " - " + sheet.Name, Source = sheet, ToolTipText = sheet.Exportable ? null : "Sheets with plan views, 3D views, sections, or legends cannot be exported." };
                    nodeSheets.Children.Add(sheetNode);
                }
                parentChildNodeViewModels.Add(nodeSheets);
            }
            // Publishing the new collection also rebuilds TreeData through the AllItems setter.
            AllItems = new ObservableCollection<TreeNodeViewModel>(parentChildNodeViewModels);
            // Resetting the search text clears any previous filter and makes every node of the new
            // tree visible.
            SearchText = string.Empty;
        }

        /// <summary>
        /// Walks the whole subtree depth-first, including nodes hidden by the current search. A
        /// node is selected only if its checkbox is enabled, while clearing sets IsSelected to
        /// false on every node.
        /// </summary>
        private void SelectAll(IEnumerable<TreeNodeViewModel> items,bool selected)
        {
            foreach (var item in items)
            {
                item.IsSelected = selected && item.CheckboxEnabled;
                SelectAll(item.Children, selected);
            }
        }

        /// <summary>
        /// Applies the selection to every top-level group and everything under it.
        /// </summary>
        public void SelectAll(bool selected)
        {
            SelectAll(AllItems, selected);
        }
    }
}
