/*
 * Fills an application statistics record with the last signed-in organization and user from the
 * launcher settings and posts it to the server, returning the response data.
 */
using Ixnoria.Launcher.Common.Configuration;
using Ixnoria.WebServers.Client.APIManagers.Requests;
using Ixnoria.WebServers.Client.APIManagers.Requests.ApplicationServer;
using Ixnoria.WebServers.Models.ApplicationServer;
using Ixnoria.WebServers.Models.Common;
using System.Threading.Tasks;

namespace Ixnoria.Launcher.Core.API;

internal class ApplicationStatisticsAPI : IApplicationStatisticsAPI
{
    private readonly AddApplicationStatisticsRequest _addApplicationStatisticsRequest;
    private readonly ILauncherConfiguration _launcherConfiguration;

    public ApplicationStatisticsAPI(IServerRequestProvider serverRequestProvider, ILauncherConfiguration launcherConfiguration)
    {
        _addApplicationStatisticsRequest = serverRequestProvider.ProvideRequest<AddApplicationStatisticsRequest>();
        _launcherConfiguration = launcherConfiguration;
    }

    /// <summary>
    /// Each identifier is written twice, once from the plain setting and once from its _INT
    /// counterpart, overwriting whatever the caller set; the passed object is changed in place.
    /// </summary>
    public async Task<string> SaveAsync(ApplicationStatisticsViewModel applicationStatistics)
    {
        applicationStatistics.OrganizationId = _launcherConfiguration.Settings.LastOrganizationId;
        applicationStatistics.UserId = _launcherConfiguration.Settings.LastUserId;
        applicationStatistics.OrganizationID = _launcherConfiguration.Settings.LastOrganizationId_INT;
        applicationStatistics.UserID = _launcherConfiguration.Settings.LastUserId_INT;

        // The response is unwrapped by GetDataOrThrow, and its result is handed back unchanged.
        return (await _addApplicationStatisticsRequest.AddApplicationStatisticsAsync(applicationStatistics)).GetDataOrThrow();
    }
}
