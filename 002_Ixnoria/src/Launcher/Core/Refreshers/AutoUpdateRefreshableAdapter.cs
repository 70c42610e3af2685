/*
 * Runs the periodic update step. Each run first updates the core. Unless that requires closing, it
 * then refreshes applications, but only while a user is authorised. Start is raised by the core
 * updater's finished and failed events, so the cycle begins after the start-up core check either
 * way. Authorisation events toggle a flag that each run reads. The flag starts false, so
 * applications are skipped until Authorized arrives. Nothing here raises Stop.
 */
using Ixnoria.Launcher.Core.Applications;
using Ixnoria.WebServers.Client.APIManagers.Data;
using Ixnoria.WebServers.Client.Interfaces;
using Ixnoria.WebServers.Models.ApplicationServer;
using System;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Common.Log;

namespace Ixnoria.Launcher.Core.Refreshers;

public class AutoUpdateRefreshableAdapter : IRefreshable, ILoggable
{
    private readonly IApplicationHandler _applicationHandler;
    private readonly ICoreUpdater _coreUpdater;
    /// <summary>
    /// Written by the authorisation event handlers and read on each repeat.
    /// </summary>
    private bool _updateApplications;

    public event Action Start;

    public event Action Stop;

    /// <summary>
    /// Refreshing starts once the start-up core update check has ended, either way.
    /// </summary>
    public AutoUpdateRefreshableAdapter(IApplicationHandler applicationHandler, ICoreUpdater coreUpdater, IAccessTokenAuthorizer accessTokenAuthorizer)
    {
        _applicationHandler = applicationHandler;
        _coreUpdater = coreUpdater;
        // Both outcomes of the core check raise Start, so a failed data fetch does not block
        // refreshing.
        _coreUpdater.FinishedUpdatingCore += Api_GetHardwareConfigAsync_Answered;
        _coreUpdater.FailedToGetApplicationData += ApiManager_FailedClientCommunication;
        accessTokenAuthorizer.Authorized += ApiManager_AccessTokenAuthorizer_Authorised;
        accessTokenAuthorizer.Unauthorized += ApiManager_AccessTokenAuthorizer_Logout;
    }

    /// <summary>
    /// A CloseRequired result returns before the application refresh, so no application update
    /// starts while the launcher is about to close.
    /// </summary>
    public async Task ActionToRepeatAsync(bool withThreadNameChange = true)
    {
        if (withThreadNameChange)
        {
            //Change thread name
            try
            {
                // Assigning can throw when the name is already set on some runtimes; the failure
                // is logged and the update checks still run.
                Thread.CurrentThread.Name = $"{nameof(AutoUpdateRefreshableAdapter)}: {Thread.CurrentThread.ManagedThreadId}";
            }
            catch (Exception)
            {
                this.LogError("Cannot change current thread name", "RefreshableAdapter");
            }
        }

        // Check if core update is available.
        // If a close is required, stop here.
        if (await _coreUpdater.UpdateCoreAsync() == CoreUpdateStateEnum.CloseRequired)
            return;

        // if not, check applications updates
        if (_updateApplications)
            await _applicationHandler.RefreshApplicationsAsync();
    }

    private void Api_GetHardwareConfigAsync_Answered(VersionViewModel version)
    {
        Start?.Invoke();
    }

    private void ApiManager_FailedClientCommunication()
    {
        Start?.Invoke();
    }

    private void ApiManager_AccessTokenAuthorizer_Authorised(AccessTokenAuthorizerAuthorisedEventArgs args)
    {
        // Takes effect on the next run, not immediately.
        _updateApplications = true;
    }

    private void ApiManager_AccessTokenAuthorizer_Logout()
    {
        _updateApplications = false;
    }
}
