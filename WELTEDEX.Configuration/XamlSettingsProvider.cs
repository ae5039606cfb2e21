/*
 * Restricts the XAML content provider to ISettings types. The public constructor requires a file
 * name, while the name-only constructor is for subclasses.
 */
namespace WELTEDEX.Configuration
{
    public class XamlSettingsProvider<TSettings> : XamlContentProvider<TSettings>
        where TSettings : ISettings
    {
        protected XamlSettingsProvider(string name = null)
            : base(name)
        {
        }

        public XamlSettingsProvider(string fileName, string name = null)
            : base(fileName, name)
        {
        }
    }
}
