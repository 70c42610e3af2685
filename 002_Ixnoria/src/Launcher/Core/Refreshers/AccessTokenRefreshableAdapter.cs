/*
 * Adapts an access-token authorizer to a refreshable contract: an authorizer Authorized
 * notification raises Start and an Unauthorized notification raises Stop, so a subscriber can
 * begin or halt the repeated refresh. Each repetition calls ActionToRepeatAsync, which may rename
 * the current thread and then asks the authorizer to refresh the token. Exceptions from Start or
 * Stop handlers are logged here instead of reaching the authorizer.
 */
using Ixnoria.Common.Log;
using Ixnoria.WebServers.Client.APIManagers.Data;
using Ixnoria.WebServers.Client.Interfaces;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Ixnoria.Launcher.Core.Refreshers
{
    public class AccessTokenRefreshableAdapter : IRefreshable ,ILoggable
    {
        private IAccessTokenAuthorizer _accessTokenAuthorizer;
        public event Action Start;

        public event Action Stop;

        public AccessTokenRefreshableAdapter(IAccessTokenAuthorizer accessTokenAuthorizer)
        {
            _accessTokenAuthorizer = accessTokenAuthorizer;
            // Subscribing in the constructor means authorizer notifications raised before this
            // adapter exists are not seen.
            _accessTokenAuthorizer.Authorized += AccessTokenAuthorizer_Authorized;
            _accessTokenAuthorizer.Unauthorized += AccessTokenAuthorizer_Unauthorized;
        }

        private void AccessTokenAuthorizer_Authorized(AccessTokenAuthorizerAuthorisedEventArgs args)
        {
            try
            {
                Start?.Invoke();
            }
            catch (Exception exception)
            {
                this.LogError(exception);
            }
        }

        private void AccessTokenAuthorizer_Unauthorized()
        {
            try
            {
                Stop?.Invoke();
            }
            catch (Exception exception)
            {
                this.LogError(exception);
            }
        }
        public async Task ActionToRepeatAsync(bool withThreadNameChange = true)
        {
            if (withThreadNameChange)
            {
                try
                {
                    // If the thread's name cannot be set, for example because it already has one,
                    // the exception is logged and the refresh below still runs.
                    Thread.CurrentThread.Name = "SharedSettingsLoaderTokenRefresh" + Thread.CurrentThread.ManagedThreadId;
                }
                catch (Exception)
                {
                    this.LogError("Thread name already set; supply false to didn't changing name thread");
                }
            }

            // The refresh happens whether or not renaming succeeded.
            await _accessTokenAuthorizer.RefreshTokenAsync();
        }
    }
}
