/*
 * A provider's content, covariant so it can be viewed as a base content type.
 */
namespace WELTEDEX.Configuration
{
    public interface IContentProvider<out TContent> : IProvider
    {
        TContent Content { get; }
    }
}
