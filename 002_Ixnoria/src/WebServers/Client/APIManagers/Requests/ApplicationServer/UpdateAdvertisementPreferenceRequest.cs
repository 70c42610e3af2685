/*
 * Sends a launcher's yes-or-no choice about receiving advertisements to the server as a POST,
 * wrapping both values in a preference model that becomes the request body.
 */
using System;
using System.Threading.Tasks;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.ApplicationServer;
using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.ApplicationServer
{
    public class UpdateAdvertisementPreferenceRequest : IServerRequest
    {
        private readonly IApplicationAPIManager _manager;

        public UpdateAdvertisementPreferenceRequest(IApplicationAPIManager manager)
        {
            _manager = manager;
        }

        public async Task<ServerResponse<string>> UpdateAdvertisementPreferenceAsync(
            Guid launcherId, 
            bool decision)
        {
            // A new model is built on each call from the two arguments alone; for example,
            // decision false gives WantsAdvertisements false for that launcherId.
            var advertisementPreference = new AdvertisementPreferenceModel()
            {
                LauncherId = launcherId,
                WantsAdvertisements = decision,
            };

            // Unlike the sibling requests that catch and log, this call has no try/catch, so any
            // exception from the manager reaches the caller.
            return await _manager
                .MakeRequest<AdvertisementPreferenceModel>(
                        "tracking/advertisements/send/decision", 
                        method: System.Net.Http.HttpMethod.Post,
                        body: advertisementPreference);
        }
    }
}
