using System;
using System.ComponentModel;
using System.Linq.Expressions;

namespace BrineRen.RevitToolbar.ViewModels
{
    /// <summary>
    /// Raises PropertyChanged by name or by a property expression such as () => Name.
    /// </summary>
    public abstract class ViewModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        protected void RaisePropertyChanged<T>(Expression<Func<T>> property)
        {
            RaisePropertyChanged(((MemberExpression)property.Body).Member.Name);
        }
    }
}
