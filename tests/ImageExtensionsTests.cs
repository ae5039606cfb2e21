/*
 * Checks that Scale keeps the aspect ratio while fitting a 200x200 bound: 800x400 shrinks by four
 * to 200x100, and 50x100 grows by two to 100x200.
 */
using System.Drawing;
using WELTEDEX.Drawing;
using Xunit;

namespace WELTEDEX.Tests
{
    public class ImageExtensionsTests
    {
        [Theory]
        [InlineData(800, 400, 200, 100)]
        [InlineData(50, 100, 100, 200)]
        public void ScaleFitsBothSidesIntoMaximumSize(int width, int height, int scaledWidth, int scaledHeight)
        {
            using (var image = new Bitmap(width, height))
            using (var scaled = image.Scale(new Size(200, 200)))
                Assert.Equal(new Size(scaledWidth, scaledHeight), scaled.Size);
        }
    }
}
