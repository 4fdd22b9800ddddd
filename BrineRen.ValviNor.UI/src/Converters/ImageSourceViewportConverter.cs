/*
 * Turns a bound image source into a rectangle at the origin sized to the image, for use as a
 * viewport, and works from XAML as a markup extension that returns a converter built once and kept
 * in its own field.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Media;

namespace BrineRen.ValviNor.UI.Converters
{
    class ImageSourceViewportConverter : MarkupExtension, IValueConverter
    {
        private object _instance;

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return _instance ?? (_instance = new ImageSourceViewportConverter());
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            ImageSource imageSource = value as ImageSource;
            // A null or non-image value gives an empty rectangle, so the binding still gets a
            // zero-size viewport instead of an error.
            if (imageSource == null)
                return new Rect(0, 0, 0, 0);
            else
                return new Rect(0, 0, imageSource.Width, imageSource.Height);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Conversion runs one way only.
            throw new NotSupportedException();
        }
    }
}
