/*
 * Tests XamlSettingsProvider, which parses TestSettings from a XAML file whose root element maps
 * through clr-namespace. The provider's name defaults to the type name, and a null path is
 * rejected. Parsed content is kept until the file's write time is later than the last successful
 * read.
 */
using System;
using System.IO;
using WELTEDEX.Configuration;
using Xunit;

namespace WELTEDEX.Tests
{
    public class TestSettings : SettingsBase
    {
        public string Text { get; set; }
    }

    public class XamlSettingsProviderTests
    {
        private class ProviderWithoutFile : XamlSettingsProvider<TestSettings>
        {
            /// <summary>
            /// Overriding ReadContent removes the file entirely, so the test can show that Content
            /// is cached on its own.
            /// </summary>
            protected override TestSettings ReadContent() => new TestSettings();
        }

        private readonly string _path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xaml");

        private void Write(string xaml, int hoursFromNow)
        {
            File.WriteAllText(_path, xaml);
            // The write time is set explicitly because rereading depends on it relative to
            // LastReadDate: minus one hour puts it before any read, plus one hour after.
            File.SetLastWriteTimeUtc(_path, DateTime.UtcNow.AddHours(hoursFromNow));
        }

        private static string Settings(string text) =>
            $"<TestSettings xmlns=\"clr-namespace:WELTEDEX.Tests;assembly=WELTEDEX.Tests\" Text=\"{text}\" />";

        [Fact]
        public void ContentIsLoadedFromFile()
        {
            Write(Settings("one"), -1);
            var provider = new XamlSettingsProvider<TestSettings>(_path);

            Assert.Equal("one", provider.Content.Text);
            Assert.Equal(typeof(XamlSettingsProvider<TestSettings>).Name, provider.Name);
            Assert.Equal("named", new XamlSettingsProvider<TestSettings>(_path, "named").Name);
            Assert.Throws<ArgumentNullException>(() => new XamlSettingsProvider<TestSettings>(null));
        }

        [Fact]
        public void ContentIsKeptUntilFileIsModifiedAfterLastRead()
        {
            Write(Settings("one"), -1);
            var provider = new XamlSettingsProvider<TestSettings>(_path);
            // Null before the first Content access, so reading is lazy.
            Assert.Null(provider.LastReadDate);
            var first = provider.Content;
            Assert.Same(first, provider.Content);

            // Truncated XAML with a later write time forces a reread that fails, and LastReadDate
            // stays unchanged.
            Write("<TestSettings", 1);
            var lastReadDate = provider.LastReadDate;
            Assert.ThrowsAny<Exception>(() => provider.Content);
            Assert.Equal(lastReadDate, provider.LastReadDate);
            // Moving the write time back before the last read makes the earlier object valid
            // again.
            File.SetLastWriteTimeUtc(_path, DateTime.UtcNow.AddHours(-1));
            Assert.Same(first, provider.Content);

            Write(Settings("two"), 1);
            Assert.Equal("two", provider.Content.Text);

            var withoutFile = new ProviderWithoutFile();
            Assert.Same(withoutFile.Content, withoutFile.Content);
        }
    }
}
