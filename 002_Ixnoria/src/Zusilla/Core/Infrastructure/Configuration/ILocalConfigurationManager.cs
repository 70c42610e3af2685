using Ixnoria.Zusilla.Models.Settings;

namespace Ixnoria.Zusilla.Core.Infrastructure.Configuration
{
    /// <summary>
    /// Manages the custom settings
    /// </summary>
    public interface ILocalConfigurationManager
    {
        /// <summary>
        /// Gets the local settings
        /// </summary>
        ILocalSettings LocalSettings { get; }

        /// <summary>
        /// Saves current configuration to file
        /// </summary>
        void SaveConfigurationToFile();
    }
}
