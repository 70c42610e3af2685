namespace Ixnoria.Launcher.Common.Configuration
{
    /// <summary>
    /// Holds the launcher settings and can save them or return them encrypted.
    /// </summary>
    public interface ILauncherConfiguration
    {
        LauncherSettings Settings { get; set; }

        /// <summary>
        /// Saves current configuration to a file.
        /// </summary>
        void SaveConfigurationToFile();

        /// <summary>
        /// Encrypts current configuration and returns it as string.
        /// </summary>
        /// <returns>Encrypted configuration.</returns>
        string EncryptConfiguration();

        /// <summary>
        /// Encrypts simplified version of current configuration and returns it as string. Simplified in a way that only machine id's are populated.
        /// </summary>
        /// <returns>Encrypted configuration.</returns>
        string EncryptSimplifiedConfiguration();
    }
}
