using System;
using System.Net.Http;
using System.Net.Http.Headers;
using Ixnoria.WebServers.Client.Abstractions;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.SingleValues;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Client.APIManagers.Requests.BorrowedAccessToken;
using Optional;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.InstitutionsServer
{
    /// <summary>
    /// Base class for InstitutionsServer requests
    /// </summary>
    public class InstitutionsServerRequest
        : RequestWithBorrowedAccessTokenBase, IServerRequest
    {
        /// <summary>
        /// Supplies the base address and timeout for managers built by
        /// GetCustomInstitutionsServerManager.
        /// </summary>
        private readonly IWebApiConfiguration _webApiConfiguration;

        /// <summary>
        /// Gets the server manager that handles requests to the InstitutionsServer API.
        /// </summary>
        protected readonly IInstitutionsServerManager _manager;

        /// <summary>
        /// Initializes a new instance of the <see cref="InstitutionsServerRequest"/> class.
        /// </summary>
        /// <param name="accessTokenMemoryRetriever">The access token memory retriever.</param>
        /// <param name="manager">The InstitutionsServer API manager.</param>
        /// <param name="webApiConfiguration">The web API configuration.</param>
        public InstitutionsServerRequest(
            IAccessTokenMemoryRetriever accessTokenMemoryRetriever,
            IInstitutionsServerManager manager,
            IWebApiConfiguration webApiConfiguration
        ) : base(accessTokenMemoryRetriever)
        {
            _manager = manager;
            _webApiConfiguration = webApiConfiguration;
        }

        /// <summary>
        /// Creates an InstitutionsServer manager with the specified access token.
        /// </summary>
        /// <param name="accessTokenInfo">The access token info.</param>
        /// <returns>An <see cref="IInstitutionsServerManager"/>.</returns>
        protected IInstitutionsServerManager GetCustomInstitutionsServerManager(AccessTokenInfo accessTokenInfo)
        {
            // A new HttpClient is created on every call and handed to the manager, so each custom
            // manager gets its own base address, headers and timeout rather than sharing a client.
            var requestManager = new HttpClient()
            {
                BaseAddress = new Uri(_webApiConfiguration.InstitutionsAPIBaseAddress)
            };
            // Accept is cleared before adding JSON so the client sends exactly one Accept value.
            requestManager.DefaultRequestHeaders.Accept.Clear();
            requestManager.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            // TimeoutSeconds is read as seconds, so a value of 30 gives a 30-second limit per
            // request.
            requestManager.Timeout = TimeSpan.FromSeconds(_webApiConfiguration.TimeoutSeconds);

            // The manager reads its token through ConstState, so it stays bound to the token given
            // here for its whole lifetime.
            IInstitutionsServerManager serverManager = 
				new InstitutionsServerManager(new ConstState<AccessTokenInfo>(accessTokenInfo), requestManager);
            
            return serverManager;
        }

        /// <summary>
        /// State that always reports the value it was built with; PeekState never returns None,
        /// even when that value is null.
        /// </summary>
        private class ConstState<T> : IState<T>
        {
            private T _value;

            public ConstState(T value)
            {
                _value = value;
            }

            public Option<T> PeekState() => Option.Some(_value);
        }
    }
}
