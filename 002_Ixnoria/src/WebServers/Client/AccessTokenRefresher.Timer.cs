using Ixnoria.WebServers.Client.APIManagers.Data;
using Ixnoria.WebServers.Client.Interfaces;

namespace Ixnoria.WebServers.Client;

/// <summary>
/// The options decide whether the refresher runs at all and how often it refreshes; an inactive refresher
/// never subscribes to the authorizer, so its timer never starts.
/// </summary>
public partial class AccessTokenRefresher
{
    private readonly AccessTokenRefresherOptions _options;

    private readonly System.Timers.Timer _refreshTimer;

    public AccessTokenRefresher(AccessTokenRefresherOptions options)
    {
        _options = options;
        _refreshTimer = new System.Timers.Timer(options.IntervalMiliseconds) { AutoReset = true };
        _refreshTimer.Elapsed += RefreshTimer_Elapsed;
    }

    public void InjectAuthorizer(IAccessTokenAuthorizer authorizer)
    {
        _accessTokenAuthorizer = authorizer;

        if (!_options.IsActive)
            return;

        authorizer.Authorized += AccessTokenAuthorizer_Authorized;
        authorizer.Unauthorized += AccessTokenAuthorizer_Unauthorized;
    }
}
