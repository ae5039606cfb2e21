/*
 * Stores a provider's name, falling back to the runtime class name.
 */
namespace WELTEDEX.Configuration
{
    public abstract class ProviderBase : DisposableObject, IProvider
    {
        private string _name;

        public ProviderBase(string name = null)
            : base(null)
        {
            _name = name;
            // This runs during base construction, so overrides see derived-class fields still
            // unset.
            Initialize();
        }

        public string Name
        {
            get => _name;
            private set => _name = value;
        }

        protected virtual void Initialize() => _name = _name ?? GetType().Name;
    }
}
