/*
 * Resizes an image to fit within a maximum size, keeping its aspect ratio, by passing rounded
 * scaled sides to GetThumbnailImage.
 */
using System;
using System.Drawing;

namespace WELTEDEX.Drawing
{
    public static class ImageExtensions
    {
        public static Image Scale(this Image image, Size maximumSize, Image.GetThumbnailImageAbort callback = null)
        {
            var size = image.Size;
            var actualWidth = (double)size.Width;
            var actualHeight = (double)size.Height;
            // The smaller ratio keeps both sides in bounds: 400x200 into 100x100 gives min(0.25,
            // 0.5) = 0.25, so 100x50.
            var ratio = Math.Min(maximumSize.Width / actualWidth, maximumSize.Height / actualHeight);
            // A side never rounds below one pixel, which GetThumbnailImage would refuse.
            return image.GetThumbnailImage(Math.Max(1, (int)Math.Round(actualWidth * ratio)), Math.Max(1, (int)Math.Round(actualHeight * ratio)), callback, IntPtr.Zero);
        }
    }
}
