/*
 * Defines the LicensedCzynnosci API manager, which declares no members of its own; its constructor
 * only forwards the shared access-token state and HttpClient to the APIManager base constructor.
 */
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.SingleValues;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using System;
using System.Net.Http;

namespace Ixnoria.WebServers.Client.APIManagers
{
    public class LicensedCzynnosciAPIManager
        : APIManager,
          ILicensedCzynnosciAPIManager,
          IDisposable,
          ILoggable
    {
        #region ctors

        public LicensedCzynnosciAPIManager(IState<AccessTokenInfo> authorizeTokenInfoState, HttpClient httpClient)
            : base(authorizeTokenInfoState, httpClient)
        {
        }

        #endregion ctors
    }
}
