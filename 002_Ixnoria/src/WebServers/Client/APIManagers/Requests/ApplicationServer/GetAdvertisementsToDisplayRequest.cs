/*
 * Fetches from the application API the advertisements a given launcher should display during the
 * update process. A successful response from the manager is returned unchanged. Any exception it
 * throws is logged and replaced by a failure response, so callers check the ServerResponse rather
 * than catching.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Ixnoria.Common.Log;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.ApplicationServer;
using Ixnoria.WebServers.Models.ApplicationServer.Errors;
using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.ApplicationServer;

public class GetAdvertisementsToDisplayRequest : IServerRequest, ILoggable
{
    private readonly IApplicationAPIManager _manager;

    protected GetAdvertisementsToDisplayRequest(IApplicationAPIManager manager)
    {
        _manager = manager;
    }

    public virtual async Task<ServerResponse<IEnumerable<AdvertisementModel>>> GetAdvertisementsToDisplayAsync(Guid launcherId)
    {
        try
        {
            // Only the launcher ID varies the path; no method or body is passed, so the manager's
            // defaults apply.
            return await _manager.MakeRequest<IEnumerable<AdvertisementModel>>($"advertisements/forUpdateProcess/toDisplay/{launcherId}");
        }
        catch (Exception ex)
        {
            this.LogError(ex);
            // The failure uses the versions-advertisement download error and passes Guid.Empty for
            // its Guid argument.
            return ServerResponse<IEnumerable<AdvertisementModel>>.Failure(new VersionsAdvertisementDownloadFailureNegativeResponse().ToWebServerError(),Guid.Empty);
        }
    }
}
