/*
 * The abstract root for settings types, adding nothing beyond ISettings.
 */
namespace WELTEDEX.Configuration
{
    public abstract class SettingsBase : ISettings
    {
        protected SettingsBase()
        {
        }
    }
}
