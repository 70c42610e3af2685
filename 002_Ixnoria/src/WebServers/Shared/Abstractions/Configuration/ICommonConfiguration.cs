namespace Ixnoria.WebServers.Shared.Abstractions.Configuration
{
    /// <summary>
    /// Settings shared by web servers.
    /// </summary>
    public interface ICommonConfiguration
    {
        /// <summary>
        /// Włącza/wyłącza gromadzenie dodatkowych, diagnostycznych danych oraz tworzenie szczegółowych raportów dotyczących
        /// przetworzenia żądania w API.
        /// </summary>
        bool IsDiagnosticsModeActive { get; }
    }
}
