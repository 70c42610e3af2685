/*
 * Reads and stores per-application configuration on the server through two request objects created
 * from the provider at construction; reads are scoped to this launcher instance by passing its
 * decrypted identifier along with the application name and installed version.
 */
using Ixnoria.Launcher.Common.Configuration;
using Ixnoria.WebServers.Client.APIManagers.Requests;
using Ixnoria.WebServers.Client.APIManagers.Requests.ApplicationServer;
using Ixnoria.WebServers.Models.ApplicationServer;
using Ixnoria.WebServers.Models.Common;
using System;
using System.Threading.Tasks;

namespace Ixnoria.Launcher.Core.API;

public class ConfigurationAPI : IConfigurationAPI
{
    private readonly GetConfigurationRequest _getConfigurationRequest;
    private readonly AddConfigurationRequest _addConfigurationRequest;
    private readonly ILauncherConfiguration _configuration;

    public ConfigurationAPI(IServerRequestProvider serverRequestProvider, ILauncherConfiguration configuration)
    {
        // Only the provider is checked, because it is dereferenced immediately; a null
        // configuration is accepted here and fails only when GetConfigurationAsync reads its
        // settings.
        if (serverRequestProvider == null) throw new ArgumentNullException($"{nameof(serverRequestProvider)} can't be null");

        _configuration = configuration;
        _getConfigurationRequest = serverRequestProvider.ProvideRequest<GetConfigurationRequest>();
        _addConfigurationRequest = serverRequestProvider.ProvideRequest<AddConfigurationRequest>();
    }

    public async Task<ConfigurationViewModel> GetConfigurationAsync(string applicationName, string installedVersion)
        => (await _getConfigurationRequest.GetConfigurationAsync(applicationName, installedVersion, _configuration.Settings.DecryptedInstanceIdentifier)).GetDataOrThrow();

    /// <summary>
    /// Returns no data; the response is only checked through ThrowIfFailure.
    /// </summary>
    public async Task AddConfigurationAsync(ConfigurationViewModel configuration) => (await _addConfigurationRequest.AddConfigurationAsync(configuration)).ThrowIfFailure();
}
