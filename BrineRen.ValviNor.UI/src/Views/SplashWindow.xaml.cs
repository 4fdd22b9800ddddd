/*
 * Splash window that exposes a boolean IsLoading dependency property, registered false by default
 * and switched on once construction finishes.
 */
#region Namespaces
using MahApps.Metro.Controls;
using System.Windows;
using System.Windows.Controls;
#endregion

namespace BrineRen.ValviNor.UI.Views
{
    /// <summary>
    /// Interaction logic for SplashWindow.xaml
    /// </summary>
    public partial class SplashWindow : Window
    {
        #region Properties
        /// <summary>
        /// As a dependency property, IsLoading can serve as a WPF binding or trigger source; it is
        /// registered with type bool and default false.
        /// </summary>
        public static readonly DependencyProperty IsLoadingProperty = 
            DependencyProperty.Register( "IsLoading", typeof( bool ), typeof( SplashWindow ), new UIPropertyMetadata( false ) );
        public bool IsLoading
        {
            get
            {
                // The stored value is a boxed bool, so the nullable cast followed by Value unboxes
                // it.
                return (this.GetValue( IsLoadingProperty ) as bool?).Value;
            }
            set
            {
                this.SetValue( IsLoadingProperty, value );
            }
        }
        #endregion
        #region Constructor
        public SplashWindow()
        {
            this.InitializeComponent();
            // Set after InitializeComponent, so the window's elements exist when the change to
            // true is raised.
            this.IsLoading = true;
        }
        #endregion
    }
}
