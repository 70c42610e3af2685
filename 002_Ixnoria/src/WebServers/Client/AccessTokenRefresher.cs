/*
 * Keeps a signed-in session's token fresh. The Authorized handler stores the user name and
 * password and starts the refresh timer. Each timer tick launches RefreshToken without awaiting
 * it. The Unauthorized handler stops the timer and clears the stored credentials. A failed refresh
 * falls back to a full authorization with those credentials.
 */
using System.Timers;
using Ixnoria.Common.Log;
using Ixnoria.Utils.ExtensionMethods;
using Ixnoria.WebServers.Client.APIManagers.Data;
using Ixnoria.WebServers.Client.Interfaces;

namespace Ixnoria.WebServers.Client;

public partial class AccessTokenRefresher : IAccessTokenRefresher, ILoggable
{
    private IAccessTokenAuthorizer _accessTokenAuthorizer = null!;

    private string? _userName;

    private Utils.PasswordHolder? _password;

    private void AccessTokenAuthorizer_Unauthorized()
    {
        _refreshTimer.Stop();

        _userName = null;
        _password = null;
    }

    private void AccessTokenAuthorizer_Authorized(AccessTokenAuthorizerAuthorisedEventArgs args)
    {
        _userName = args.UserName;
        // The credentials are kept only so that RefreshToken can re-authorize when a refresh
        // fails.
        _password = args.Password.Copy();

        _refreshTimer.Start();
    }

    private void RefreshTimer_Elapsed(object? sender, ElapsedEventArgs e)
    {
        // The timer callback is synchronous, so the task is detached, and any exception escaping
        // it goes to the error logger.
        RefreshToken()
            .Forget(errorLogger: ex => this.LogError(ex, exSourceMethod: nameof(RefreshToken)));
    }

    private async Task RefreshToken()
    {
        this.Log(nameof(RefreshToken));

        try
        {
            var refreshTokenResult = await _accessTokenAuthorizer.RefreshTokenAsync();

            // This turns a failed result into an exception, so it takes the same fallback path as
            // a thrown error.
            refreshTokenResult.ThrowIfFailure();

            this.Log($"Refreshed {nameof(AccessTokenInfo)}");
        }
        catch (Exception ex)
        {
            this.LogError(nameof(RefreshToken), ex);

            // Errors from the fallback are logged and swallowed here, so neither failure
            // propagates out of the detached task.
            try
            {
                await _accessTokenAuthorizer
                    .AuthorizeAsync(_userName!, _password!.Password);
            }
            catch (Exception authorizeEx)
            {
                this.LogError(nameof(IAccessTokenAuthorizer.AuthorizeAsync), authorizeEx);
            }
        }
    }
}
