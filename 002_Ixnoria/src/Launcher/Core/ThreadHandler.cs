/*
 * Runs the launcher's periodic background work through a fixed set of Refresher objects. Each one
 * pairs an adapter with an interval from LauncherSettings and a type tag. The constructor builds
 * the list and subscribes to each refresher's error event. Errors are logged and passed on as
 * RefreshFailed, carrying only the type. StopThreads stops every refresher, and Dispose stops and
 * unsubscribes them once.
 */
using Ixnoria.Common.Log;
using Ixnoria.Launcher.Common.Configuration;
using Ixnoria.Launcher.Core.Refreshers;
using System;
using System.Collections.Generic;

namespace Ixnoria.Launcher.Core;

public class ThreadHandler : ILoggable, IDisposable
{
    #region Constructors

    public ThreadHandler(
        AutoUpdateRefreshableAdapter acra,
        ProcessManagerRefreshableAdapter pmra,
        AccessTokenRefreshableAdapter atra,
        TokenManagerRefreshableAdapter tmra,
        ConnectionCheckerRefreshableAdapter ccra,
        MigrationCheckerRefreshableAdapter mcra,
        AdvertisingRefreshableAdapter ara,
        DiagnosticUpdaterRefreshableAdapter dura,
        CommonDataUpdaterRefreshableAdapter cdura)
    {
        // Nine entries, one per adapter. Each interval comes from its own setting, so the
        // refreshers can run at different rates.
        _refreshers =
        [
            new(acra, LauncherSettings.ApplicationRefreshMS, RefresherTypeEnum.Application),
            new(pmra, LauncherSettings.ProcessRefreshMS, RefresherTypeEnum.Process),
            new(atra, LauncherSettings.AccessTokenRefreshMS, RefresherTypeEnum.AccessToken),
            new(tmra, LauncherSettings.ApplicationTokenRefreshMS, RefresherTypeEnum.ApplicationToken),
            new(ccra, LauncherSettings.ConnectionCheckRefreshMS, RefresherTypeEnum.ConnectionCheck),
            new(mcra, LauncherSettings.MigrationCheckRefreshMS, RefresherTypeEnum.MigrationCheck),
            new(ara, LauncherSettings.AdvertisingRefreshMS, RefresherTypeEnum.Advertising),
            new(dura, LauncherSettings.DiagnosticRefreshMS, RefresherTypeEnum.Diagnostic),
            new(cdura, LauncherSettings.CommonDataRefreshMS, RefresherTypeEnum.CommonData)
        ];

        SubscribeToEvents();
    }
    #endregion

    #region Events

    public event Action<RefresherTypeEnum>? RefreshFailed;
    #endregion

    #region Methods - Initializers

    private void SubscribeToEvents()
    {
        foreach (Refresher refresher in _refreshers)
        {
            refresher.UnhandledErrorDetected += Refresher_UnhandledErrorDetected;
        }
    }
    private void UnsubscribeFromEvents()
    {
        foreach (Refresher refresher in _refreshers)
        {
            refresher.UnhandledErrorDetected -= Refresher_UnhandledErrorDetected;
        }
    }
    #endregion

    #region Methods - Events

    /// <summary>
    /// The full exception goes only to the log; subscribers receive just the refresher type.
    /// </summary>
    private void Refresher_UnhandledErrorDetected(RefresherTypeEnum type, Exception exception)
    {
        this.LogError($"{type} RefreshFailed.", exception);
        RefreshFailed?.Invoke(type);
    }
    #endregion

    #region Methods - Public

    /// <summary>
    /// Public so refreshers can be stopped without disposing. Dispose also calls this, so a
    /// refresher may receive Stop twice.
    /// </summary>
    public void StopThreads()
    {
        foreach (Refresher refresher in _refreshers)
        {
            refresher.Stop();
        }
    }
    #endregion

    #region Methods - IDispose

    /// <summary>
    /// The _disposedValue guard makes later calls no-ops. The disposing argument is not checked, so
    /// both paths do the same work.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
        if (!_disposedValue)
        {
            // Stops the refreshers before detaching the handlers, so an error raised while
            // stopping is still forwarded.
            StopThreads();
            UnsubscribeFromEvents();

            _disposedValue = true;
        }
    }
    public void Dispose()
    {
        Dispose(disposing: true);
        GC.SuppressFinalize(this);
    }
    #endregion

    #region Fields - Private

    private readonly List<Refresher> _refreshers;

    private bool _disposedValue;
    #endregion
}
