/*
 * Requests an application token while sharing computer data: the arguments are packed into one
 * GetTokenAndShareComputerDataDto and posted as the request body through the injected
 * ILicenseAPIManager, unlike GetApplicationTokenRequest, which sends query values over GET.
 */
using Ixnoria.Common.DAL.Models.Launcher;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.LicenseServer.TokenModels;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseServer
{
    public class GetApplicationTokenAndSendComputerParametersRequest : IServerRequest
    {
        private readonly ILicenseAPIManager _manager;

        /// <summary>
        /// Protected, so instances come only from derived classes.
        /// </summary>
        protected GetApplicationTokenAndSendComputerParametersRequest(ILicenseAPIManager manager)
        {
            _manager = manager;
        }

        public virtual async Task<ServerResponse<Token>> GetApplicationTokenAsync(string softwareName, Guid requesterId, bool fulfillsMinimalRequirementsstring, Domain.Abstractions.Common.IComputerParameters? computerParameters, string timespan = "15:00")
        {
            // A null computerParameters still yields an empty ComputerParameters, so the body
            // always carries that object; otherwise the interface value is converted through the
            // ComputerParameters constructor.
            var jsonBody = new GetTokenAndShareComputerDataDto
            {
                ComputerParameters = computerParameters == null ? new WebServers.Models.Common.ComputerParameters() : new WebServers.Models.Common.ComputerParameters(computerParameters),
                FulfillsMinimalRequirements = fulfillsMinimalRequirementsstring,
                RequesterId = requesterId.ToString(),
                SoftwareName = softwareName,
               TimeSpan = timespan
            };
            // No query parameters are passed; everything travels in the POST body.
            return await _manager.MakeRequest<GetTokenAndShareComputerDataDto, Token>($"GetToken" , null , HttpMethod.Post , jsonBody);
        }
    }
}
