// Stand-in for Prism's BindableBase (Prism.Mvvm): property-change notification for view models.
using System.ComponentModel;

namespace Prism.Mvvm
{
    /// <summary>Base class that raises PropertyChanged for a property name.</summary>
    public abstract class BindableBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
