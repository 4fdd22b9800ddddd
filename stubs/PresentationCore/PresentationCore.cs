// Stand-in, on Mono only, for WPF's PresentationCore: elements, routed click events, text wrapping,
// visibility, image sources and the bitmap conversion the add-ins use. Nothing is drawn.
using System;

namespace System.Windows
{
    public class UIElement : Media.Visual
    {
    }

    public class RoutedEventArgs : EventArgs
    {
    }

    public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);

    public enum SizeToContent { Manual = 0, Width = 1, Height = 2, WidthAndHeight = 3 }

    public enum TextWrapping { WrapWithOverflow = 0, NoWrap = 1, Wrap = 2 }

    /// <summary>
    /// WPF also has Hidden = 1, which is missing here.
    /// </summary>
    public enum Visibility { Visible = 0, Collapsed = 2 }
}

namespace System.Windows.Media
{
    public abstract class Visual : DependencyObject
    {
    }

    public abstract class ImageSource
    {
        public abstract double Width { get; }
        public abstract double Height { get; }
    }
}

namespace System.Windows.Media.Imaging
{
    public abstract class BitmapSource : ImageSource
    {
        public abstract int PixelWidth { get; }
        public abstract int PixelHeight { get; }
        public override double Width => PixelWidth;
        public override double Height => PixelHeight;
    }

    public class BitmapSizeOptions
    {
        private BitmapSizeOptions()
        {
        }

        public static BitmapSizeOptions FromEmptyOptions() => new BitmapSizeOptions();
    }
}

namespace System.Windows.Interop
{
    using System.Windows.Media.Imaging;

    public static class Imaging
    {
        /// <summary>An image source of the GDI bitmap's size (the whole bitmap when the rectangle is empty).</summary>
        public static BitmapSource CreateBitmapSourceFromHBitmap(IntPtr bitmap, IntPtr palette, Int32Rect sourceRect, BitmapSizeOptions sizeOptions)
        {
            // Only the size is kept here: the palette and size options are ignored and no pixels
            // are copied, unlike WPF, which copies the bitmap into the source.
            using (var image = System.Drawing.Image.FromHbitmap(bitmap))
                return new HBitmapSource(sourceRect.IsEmpty ? image.Width : sourceRect.Width, sourceRect.IsEmpty ? image.Height : sourceRect.Height);
        }

        private class HBitmapSource : BitmapSource
        {
            public HBitmapSource(int width, int height)
            {
                PixelWidth = width;
                PixelHeight = height;
            }

            public override int PixelWidth { get; }
            public override int PixelHeight { get; }
        }
    }
}
