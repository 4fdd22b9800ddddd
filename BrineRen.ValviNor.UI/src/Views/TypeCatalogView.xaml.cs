using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using BrineRen.ValviNor.UI.Enums;

namespace BrineRen.ValviNor.UI.Views
{
    /// <summary>
    /// Interaction logic for TypeCatalogView.xaml: picks the types of a family's type catalog.
    /// </summary>
    public partial class TypeCatalogView : Window
    {
        /// <summary>
        /// A type catalog has a header line, then one type per line with its name as the first
        /// field. The given types start selected.
        /// </summary>
        public TypeCatalogView(string typeCatalogPath, List<string> selectedTypes, RevisionTypeEnum revisionType)
        {
            InitializeComponent();
            TypesList.ItemsSource = File.ReadAllLines(typeCatalogPath).Skip(1)
                .Select(l => l.Split(',')[0].Trim('"')).Where(n => n.Length > 0).ToList();
            foreach (var type in selectedTypes)
                TypesList.SelectedItems.Add(type);
        }

        public List<string> SelectedTypes { get; private set; } = new List<string>();

        private void Ok_OnClick(object sender, RoutedEventArgs e)
        {
            SelectedTypes = TypesList.SelectedItems.Cast<string>().ToList();
            DialogResult = true;
        }
    }
}
