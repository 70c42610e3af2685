/*
 * Exposes the shared APIManager behaviour under IInstitutionsServerManager and ILoggable, and adds
 * one string for district courts.
 */
using System.Net.Http;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.SingleValues;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Optional;

namespace Ixnoria.WebServers.Client.APIManagers
{
    public class InstitutionsServerManager : APIManager, ILoggable, IInstitutionsServerManager
    {
        public InstitutionsServerManager(IState<AccessTokenInfo> authorizeTokenInfoState, HttpClient httpClient) : base(authorizeTokenInfoState, httpClient)
        {
        }

        /// <summary>
        /// Each read returns the same literal. It is only a bare name, with no scheme, host or
        /// slash.
        /// </summary>
        public string URL_GET_ALL_DISTRICT_COURTS => "GetAllDistrictCourts";
    }
}
