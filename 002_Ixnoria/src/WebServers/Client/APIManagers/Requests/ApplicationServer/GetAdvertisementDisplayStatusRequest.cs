/*
 * Asks the application API whether one advertisement should be displayed for a launcher during the
 * update process. Any exception from the request is logged and turned into a failure response
 * instead of being rethrown.
 */
using System;
using System.Threading.Tasks;
using Ixnoria.Common.Log;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.ApplicationServer.Errors;
using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.ApplicationServer;

public class GetAdvertisementDisplayStatusRequest : IServerRequest, ILoggable
{
    private readonly IApplicationAPIManager _manager;

    protected GetAdvertisementDisplayStatusRequest(IApplicationAPIManager manager)
    {
        _manager = manager;
    }

    public virtual async Task<ServerResponse<bool>> GetAdvertisementDisplayStatusAsync(Guid launcherId, DoubleID advertisementId)
    {
        try
        {
            // The path puts the advertisement ID before the launcher ID, the reverse of the
            // parameter order. Only the path is passed, so the manager's defaults for method and
            // body apply.
            return await _manager.MakeRequest<bool>($"advertisements/forUpdateProcess/displayStatus/{advertisementId}/{launcherId}");
        }
        catch (Exception ex)
        {
            this.LogError(ex);
            // The failure carries a fixed display-status download error, with Guid.Empty as its
            // Guid argument.
            return ServerResponse<bool>.Failure(new AdvertisementDisplayStatusDownloadFailureNegativeResponse().ToWebServerError(),Guid.Empty);
        }
    }
}
