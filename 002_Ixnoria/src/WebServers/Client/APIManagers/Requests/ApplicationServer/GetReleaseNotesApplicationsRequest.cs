/*
 * Requests release notes for a set of application types from the application server. It builds a
 * query string from the names and a launcher id and sends it with a GET through the injected API
 * manager. Any exception is logged and turned into a failed ServerResponse instead of being passed
 * to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Ixnoria.Common.Log;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.ApplicationServer;
using Ixnoria.WebServers.Models.ApplicationServer.Errors;
using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.ApplicationServer
{
    public class GetReleaseNotesApplicationsRequest : IServerRequest, ILoggable
    {
        private readonly IApplicationAPIManager _manager;

        protected GetReleaseNotesApplicationsRequest(IApplicationAPIManager manager)
        {
            _manager = manager;
        }

        public virtual async Task<ServerResponse<IEnumerable<AdvertisementApplicationViewModel>>>GetRealeaseNotesApplicationsAsync(
            string[] applicatiosName, Guid launcherId)
        {
            try
            {
               // Each name becomes its own applicationTypeName[] pair: {"A","B"} gives
               // "applicationTypeName[]=A&applicationTypeName[]=B". An empty array gives an empty
               // string, so the query then starts with "&launcherId=".
               var addApplication = string.Join("&", applicatiosName.Select(x => "applicationTypeName[]=" + x));
               addApplication += string.Format("&launcherId={0}", launcherId);

                ServerResponse<IEnumerable<AdvertisementApplicationViewModel>> result =
                    await _manager.MakeRequest<IEnumerable<AdvertisementApplicationViewModel>>(
                        HttpMethod.Get,
                        CryptoExtensions.Decrypt(StringsSetting.strlstReleaseNOtesApplications),
                        addApplication,
                        true);
                return result;
            }
            catch (Exception ex)
            {
                this.LogError(ex);
                // Every exception, including the one a null name array raises, becomes the same
                // download-failure error.
                return ServerResponse<IEnumerable<AdvertisementApplicationViewModel>>.Failure(new VersionsAdvertisementDownloadFailureNegativeResponse().ToWebServerError());
            }
        }
    }
}
