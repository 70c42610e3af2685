/*
 * Fetches a list of WdrozenieDto from the license server through the shared ILicenseAPIManager,
 * sending a GET with no body to a fixed URL from LicenseApiUrls.
 */
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.LicenseServer.WdrozeniaModels;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseServer
{
    public class GetLatestWdrozeniaRequest : IServerRequest
    {
        private readonly ILicenseAPIManager _manager;

        /// <summary>
        /// The constructor is protected, so only a derived class can create an instance and supply
        /// the manager.
        /// </summary>
        protected GetLatestWdrozeniaRequest(ILicenseAPIManager manager)
        {
            _manager = manager;
        }

        public virtual async Task<ServerResponse<List<WdrozenieDto>>> GetLatestWdrozeniaAsync()
        {
            return await _manager.MakeRequest<List<WdrozenieDto>>(LicenseApiUrls.GetLatestWdrozeniaUrl, null, HttpMethod.Get);
        }
    }
}
