using System.Globalization;

namespace Keysight.CommandExpert.InstrumentAbstraction
{
    /// <summary>
    /// Loads an installed instrument configuration by name and guid. No configurations are
    /// installed with this runtime: every driver embeds its IDF and SDL.
    /// </summary>
    public static class ConfigurationManager
    {
        public static ISource LoadConfiguration(string name, string sourceType, string guid, string location, RHFlags flags)
        {
            throw new SourceLoadException(string.Format(CultureInfo.InvariantCulture,
                "No installed {0} configuration '{1}' ({2}) for '{3}'", sourceType, name, guid, location));
        }
    }
}
