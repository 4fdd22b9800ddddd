/*
 * WPF converter that collapses an element when the bound bool is true and shows it when false.
 * Converting back yields true for any Visibility other than Visible.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace BrineRen.ValviNor.UI.Helpers
{
    [ValueConversion(typeof(bool), typeof(Visibility))]
    public class InverseVisibilityConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The value must be a bool; null or any other type throws on this cast.
            var b = (bool)value;
            return b ? Visibility.Collapsed : Visibility.Visible;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
                return (Visibility)value != Visibility.Visible;

            // A null value back-converts to UnsetValue, so the binding writes nothing to the
            // source.
            return DependencyProperty.UnsetValue;
        }

        #endregion
    }
}
