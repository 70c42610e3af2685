/*
 * Web API settings: base addresses for the application, license, statistics, licensed czynnosci,
 * diagnostic and institutions APIs, plus license client credentials and a timeout in seconds.
 */
namespace Ixnoria.WebServers.Client.Abstractions;

public interface IWebApiConfiguration
{
    string ApplicationWebAPIBaseAddress { get; }
    string LicenseAPIBaseAddress { get; }
    string LicenseAPIClientId { get; }
    string LicenseAPIClientSecret { get; }
    int TimeoutSeconds { get; }
    string LicenseStatisticsAPIBaseAddress { get; }
    string LicensedCzynnosciAPIBaseAddress { get; }
    string DiagnosticAPIBaseAddress { get; }
    string InstitutionsAPIBaseAddress { get; }
}
