/*
 * Keeps the launcher settings' record of the last signed-in user and organization in line with the
 * access-token authorizer. The constructor subscribes to the authorizer's Authorized event. From
 * then on, each authorization copies the authorizer's user and organization ids, in both their
 * plain and _INT forms, into the shared settings object. InitializeAsync only logs, so this
 * tracking works whether or not it is called.
 */
#nullable disable
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Initialization;
using Ixnoria.Launcher.Common.Configuration;
using Ixnoria.WebServers.Client.APIManagers.Data;
using Ixnoria.WebServers.Client.Interfaces;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

namespace Ixnoria.Launcher.Core.Managers;

public class LastLoginManager : ILoggable, IInitializable, ISimpleInitializable
{
    private readonly ILauncherConfiguration _launcherConfiguration;
    private readonly IAccessTokenAuthorizer _accessTokenAuthorizer;

    public LastLoginManager(ILauncherConfiguration launcherConfiguration, IAccessTokenAuthorizer accessTokenAuthorizer)
    {
        _launcherConfiguration = launcherConfiguration;
        _accessTokenAuthorizer = accessTokenAuthorizer;
        // Subscribing in the constructor means authorizations raised before InitializeAsync are
        // already handled.
        _accessTokenAuthorizer.Authorized += AccessTokenAuthorizer_Authorized;
    }

    public Task InitializeAsync()
    {
        this.Log($"Initializing: {GetType()}");
        return Task.CompletedTask;
    }
    private void AccessTokenAuthorizer_Authorized(AccessTokenAuthorizerAuthorisedEventArgs args)
    {
        try
        {
            // Each of the four values is written only when it differs from the stored one, and
            // each change is logged with its old and new value. A repeat login by the same user
            // and organization therefore leaves both settings and log untouched.
            if (_launcherConfiguration.Settings.LastUserId != _accessTokenAuthorizer.UserId)
            {
                this.Log($"Updating LastUserId from '{_launcherConfiguration.Settings.LastUserId.ToString() ?? "not set"}' to '{_accessTokenAuthorizer.UserId}'");
                // Only the in-memory settings object is changed here; this class does not write it
                // to file.
                _launcherConfiguration.Settings.LastUserId = _accessTokenAuthorizer.UserId;
            }
            if (_launcherConfiguration.Settings.LastOrganizationId != _accessTokenAuthorizer.OrganizationId)
            {
                this.Log($"Updating LastOrganizationId from '{_launcherConfiguration.Settings.LastOrganizationId.ToString() ?? "not set"}' to '{_accessTokenAuthorizer.OrganizationId}'");
                _launcherConfiguration.Settings.LastOrganizationId = _accessTokenAuthorizer.OrganizationId;
            }
            if (_launcherConfiguration.Settings.LastUserId_INT != _accessTokenAuthorizer.UserId_INT)
            {
                this.Log($"Updating LastUserId_INT from '{_launcherConfiguration.Settings.LastUserId_INT.ToString() ?? "not set"}' to '{_accessTokenAuthorizer.UserId_INT}'");
                _launcherConfiguration.Settings.LastUserId_INT = _accessTokenAuthorizer.UserId_INT;
            }
            if (_launcherConfiguration.Settings.LastOrganizationId_INT != _accessTokenAuthorizer.OrganizationId_INT)
            {
                this.Log($"Updating LastOrganizationId_INT from '{_launcherConfiguration.Settings.LastOrganizationId_INT.ToString() ?? "not set"}' to '{_accessTokenAuthorizer.OrganizationId_INT}'");
                _launcherConfiguration.Settings.LastOrganizationId_INT = _accessTokenAuthorizer.OrganizationId_INT;
            }
        }
        catch (Exception ex)
        {
            // Errors are logged and swallowed, so a failure here does not propagate back into the
            // code that raised the Authorized event.
            this.LogError(ex);
        }
    }
}
