using System.Reflection;
using System.Windows;

namespace BrineRen.ValviNor.UI.Views
{
    /// <summary>
    /// Interaction logic for AboutWindowView.xaml: the assembly's name and version.
    /// </summary>
    public partial class AboutWindowView : Window
    {
        public AboutWindowView()
        {
            InitializeComponent();
            var name = Assembly.GetExecutingAssembly().GetName();
            NameText.Text = name.Name;
            VersionText.Text = "Version " + name.Version;
        }
    }
}
