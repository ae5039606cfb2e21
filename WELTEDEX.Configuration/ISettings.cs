namespace WELTEDEX.Configuration
{
    /// <summary>
    /// Marks a settings object that settings providers load.
    /// </summary>
    public interface ISettings
    {
    }
}
