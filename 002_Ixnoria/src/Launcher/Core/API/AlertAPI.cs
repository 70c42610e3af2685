/*
 * Stamps an outgoing alert with the launcher's stored organization and instance identity, then
 * sends it through a server request obtained once at construction and returns the string data from
 * the response.
 */
using Ixnoria.Launcher.Common.Configuration;
using Ixnoria.WebServers.Client.APIManagers.Requests;
using Ixnoria.WebServers.Client.APIManagers.Requests.ApplicationServer;
using Ixnoria.WebServers.Models.ApplicationServer;
using Ixnoria.WebServers.Models.Common;
using System;
using System.Threading.Tasks;
using Ixnoria.WebServers.Models;

namespace Ixnoria.Launcher.Core.API;

internal class AlertAPI : IAlertAPI
{
    private readonly AddAlertRequest _addAlertRequest;
    private readonly ILauncherConfiguration _launcherConfiguration;

    public AlertAPI(IServerRequestProvider serverRequestProvider, ILauncherConfiguration launcherConfiguration)
    {
        _addAlertRequest = serverRequestProvider.ProvideRequest<AddAlertRequest>();
        _launcherConfiguration = launcherConfiguration;
    }

    /// <summary>
    /// Changes the caller's alert in place before sending; the instance identifier must parse as a
    /// Guid, or the Guid constructor throws before any request goes out.
    /// </summary>
    public async Task<string> SaveAsync(AlertModel alert)
    {
        alert.OrganizationId_old = _launcherConfiguration.Settings.LastOrganizationId;
        alert.OrganizationId = _launcherConfiguration.Settings.LastOrganizationId_INT;
        alert.LauncherId = new Guid(_launcherConfiguration.Settings.DecryptedInstanceIdentifier);

        return (await _addAlertRequest.AddAlertAsync(alert)).GetDataOrThrow();
    }
}
