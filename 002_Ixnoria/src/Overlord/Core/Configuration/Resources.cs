namespace Ixnoria.Overlord.Core.Configuration
{
    /// <summary>
    /// Messages of the configuration's exceptions.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Both messages end with ": " so that the provider name can be appended directly.
        /// </summary>
        public const string DbProviderNotSupportedMsg = "Brak fabryki połączeń dla dostawcy bazy danych: ";

        public const string DbProviderAmbiguousMsg = "Więcej niż jedna fabryka połączeń dla dostawcy bazy danych: ";
    }
}
