/*
 * Sends a DELETE request to czynnosci/deleteReportedCzynnosci with softwareId and czynnoscId as
 * query parameters, through the injected manager with the access token attached. The public method
 * wraps a local Request function and hands it, with the caller's flag, to the base class's
 * MakeRequestCore.
 */
using Ixnoria.Common.Log;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Client.APIManagers.Requests.BorrowedAccessToken;
using Ixnoria.WebServers.Models;
using Ixnoria.WebServers.Models.Common;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicensedCzynnosciServer
{
    public class DeleteReportedCzynnosciRequest : RequestWithBorrowedAccessTokenBase, ILoggable, IServerRequest
    {
        private readonly IServerApiManager _manager;

        /// <summary>
        /// Protected, so only derived types can construct it.
        /// </summary>
        protected DeleteReportedCzynnosciRequest(ILicensedCzynnosciAPIManager manager, IAccessTokenMemoryRetriever accessTokenMemoryRetriever)
           : base(accessTokenMemoryRetriever)
        {
            _manager = manager;
        }

        public virtual async Task<ServerResponse<string>> DeleteReportedCzynnosciAsync(Guid? softwareId, Guid? czynnoscId, bool updateAccessTokenFromMemory = true)
        {
            return await MakeRequestCore(Request, updateAccessTokenFromMemory);

            // Captures softwareId and czynnoscId from the enclosing method, so the delegate takes
            // no arguments.
            async Task<ServerResponse<string>> Request()
            {
                const string endpoint = "czynnosci/deleteReportedCzynnosci";

                // A null Guid keeps its key with a null value instead of dropping it; for example,
                // a null softwareId and a set czynnoscId give softwareId null and czynnoscId as
                // the hyphenated Guid string.
                var queryParam = new Dictionary<string, string>()
                {
                    { "softwareId", softwareId?.ToString() },
                    { "czynnoscId", czynnoscId?.ToString() },
                };

                return await _manager.MakeRequest(endpoint, queryParam, HttpMethod.Delete, sendAccessToken: true);
            }
        }
    }
}
