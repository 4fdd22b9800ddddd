namespace BrineRen.ClientSharedUI.Helpers
{
    using System;
    using System.Collections;
    using System.Globalization;
    using System.Windows;
    using System.Windows.Data;

    /// <summary> Shows an element when a collection is missing or empty. </summary>
    [ValueConversion(typeof(ICollection), typeof(Visibility))]
    public class InvertEmptyListToVisibilityConverter : IValueConverter
    {
        /// <summary> Converts a collection to a visibility. </summary>
        /// <param name="value">     The value to convert. </param>
        /// <param name="targetType">      Type of the property. </param>
        /// <param name="parameter"> The visibility used for a non-empty collection. </param>
        /// <param name="culture"> The culture. </param>
        /// <returns> Visible for a missing or empty collection, otherwise the parameter or Collapsed. </returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Non-empty collections fall back to Collapsed unless the binding passes a Visibility
            // as the converter parameter.
            Visibility visibility = Visibility.Collapsed;
            // A boxed Visibility is required; a string such as "Hidden" from XAML is not a
            // Visibility and yields Collapsed.
            if ((parameter is Visibility) == true)
            {
                visibility = (Visibility)parameter;
            }
            else
            {
                visibility = Visibility.Collapsed;
            }
            // A value that is not an ICollection, including a lazy IEnumerable, becomes null here
            // and is treated as missing, so it shows the element.
            ICollection values = value as ICollection;

            if (values == null)
            {
                return Visibility.Visible;
            }

            // Count is read once per binding update; the result refreshes only when the bound
            // property itself changes, not when items are added or removed.
            if (values.Count == 0)
            {
                return Visibility.Visible;
            }

            return visibility;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // One-way only; a two-way binding that writes back will throw.
            throw new NotSupportedException();
        }
    }
}
