using Ixnoria.Zusilla.Models.Settings;

namespace Ixnoria.Zusilla.Core.Infrastructure.Configuration
{
    /// <summary>
    /// Settings is a property while GetSettings is a method; SaveSettings blocks until the write
    /// finishes.
    /// </summary>
    public interface IConfigurationManager
    {
        /// <summary>
        /// Gets the Zusilla settings
        /// </summary>
        ISettings Settings { get; }

        /// <summary>
        /// Gets the Zusilla settings
        /// </summary>
        /// <returns>The settings</returns>
        ISettings GetSettings();

        /// <summary>
        /// Saves the configuration synchronously
        /// </summary>
        void SaveSettings();
    }
}
