/*
 * Defines a license API manager that declares no members of its own; its constructor only passes
 * the shared access-token state and HttpClient to the APIManager base constructor.
 */
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.SingleValues;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using System;
using System.Net.Http;

namespace Ixnoria.WebServers.Client.APIManagers
{
    public class LicenseAPIManager
        : APIManager,
          ILicenseAPIManager,
          IDisposable,
          ILoggable
    {
        #region ctors

        public LicenseAPIManager(IState<AccessTokenInfo> authorizeTokenInfoState, HttpClient httpClient)
            : base(authorizeTokenInfoState, httpClient)
        {
        }

        #endregion ctors
    }
}
