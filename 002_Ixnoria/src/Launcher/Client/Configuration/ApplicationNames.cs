namespace Ixnoria.Launcher.Client.Configuration
{
    /// <summary>
    /// Application names under which configurations are kept in the shared database.
    /// </summary>
    public static class ApplicationNames
    {
        /// <summary>
        /// The settings the office's applications share.
        /// </summary>
        public const string Shared = nameof(SharedSettings);
    }
}
