using System;
using System.Drawing;
using WELTEDEX.Configuration;
using WELTEDEX.Drawing;
using WELTEDEX.IO;
using WELTEDEX.IO.MetaData;

namespace WELTEDEX.Example
{
    /// <summary>
    /// The image to scale, the size it must fit and the file the result is saved to.
    /// </summary>
    public class ScaleSettings : SettingsBase
    {
        public string InputImage { get; set; }

        public int MaximumWidth { get; set; }

        public int MaximumHeight { get; set; }

        public string OutputFile { get; set; }
    }

    public static class Program
    {
        /// <summary>
        /// Scales the image that the settings file given as the first argument names.
        /// </summary>
        public static void Main(string[] args)
        {
            using (var provider = new XamlSettingsProvider<ScaleSettings>(args[0]))
            {
                var settings = provider.Content;
                using (var image = Image.FromFile(settings.InputImage))
                using (var scaled = image.Scale(new Size(settings.MaximumWidth, settings.MaximumHeight)))
                {
                    scaled.Save(settings.OutputFile);
                    Console.WriteLine($"{settings.InputImage}: {image.Width}x{image.Height}");
                    Console.WriteLine($"{settings.OutputFile}: {scaled.Width}x{scaled.Height}");
                }

                var output = (IFileMetaData)FileSystem.Context.Get(settings.OutputFile);
                Console.WriteLine($"Modified {output.DateModified}, extension {output.Extension}, attributes {output.Attributes}");
            }
        }
    }
}
