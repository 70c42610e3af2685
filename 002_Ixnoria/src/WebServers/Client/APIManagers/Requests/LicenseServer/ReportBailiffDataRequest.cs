/*
 * Posts a pending bailiff change as the request body to the Data/ReportBailiffData route through
 * the injected manager and returns its ServerResponse<string>.
 */
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.LicenseServer.PendingBailiffChanges;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseServer
{
    public class ReportBailiffDataRequest : IServerRequest
    {
        private readonly ILicenseAPIManager _manager;

        protected ReportBailiffDataRequest(ILicenseAPIManager manager)
        {
            _manager = manager;
        }

        /// <summary>
        /// Virtual, so derived classes can replace how the change is sent.
        /// </summary>
        public virtual async Task<ServerResponse<string>> ReportBailiffDataAsync(PendingBailiffChange data)
        {
            return await _manager.MakeRequest(
                $"{LicenseContollersConstants.Data}/{LicenseContollersConstants.ReportBailiffData}",
                null,
                HttpMethod.Post,
                data ?? throw new ArgumentNullException(nameof(data)),
                requesterIds: false);
        }
    }
}
