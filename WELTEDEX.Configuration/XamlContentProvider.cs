using System.Xaml;

namespace WELTEDEX.Configuration
{
    /// <summary>
    /// Content provider that reads TContent from a XAML file.
    /// </summary>
    public class XamlContentProvider<TContent> : FileContentProviderBase<TContent>
    {
        protected XamlContentProvider(string name = null)
            : base(name)
        {
        }

        public XamlContentProvider(string fileName, string name = null)
            : base(fileName, name)
        {
        }

        protected override TContent ReadContent() => (TContent)XamlServices.Load(FileName);
    }
}
