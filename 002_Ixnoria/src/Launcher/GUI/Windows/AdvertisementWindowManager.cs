/*
 * Opens advertisement and release-notes windows on the WPF dispatcher, in response to direct calls
 * and to events from the advertisement handler and the application launcher. Only one
 * advertisement window is kept at a time: a second request focuses it and reinitialises its shared
 * view model, and closing it clears the reference so the next request creates a new one. Each
 * advertised release gets its own notes window, whose checkbox changes and closing are reported
 * back to the handler.
 */
using Ixnoria.Launcher.Core.Mediators;
using Ixnoria.Launcher.Core.Applications;
using Ixnoria.Launcher.Core.ApplicationLaunch;
using Ixnoria.Launcher.GUI.ViewModels.Advertisement;
using Ixnoria.Launcher.GUI.Windows.ReleaseNotes;
using Ixnoria.Launcher.GUI.Windows.ReleaseNotes.ViewModel;
using Ixnoria.Launcher.Models;
using Ixnoria.WebServers.Client.Interfaces;
using Ixnoria.WebServers.Models.ApplicationServer;
using Ixnoria.WebServers.Models.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;

namespace Ixnoria.Launcher.GUI.Windows;

internal partial class AdvertisementWindowManager : IAdvertisementWindowManager
{
    private readonly AdvertisementViewModel _advertisementViewModel;
    /// <summary>
    /// Null while no advertisement window is open; set in CreateAdvertisementWindow and cleared by
    /// OnCloseWindow.
    /// </summary>
    private AdvertisementWindow _advertisementWindow;
    private readonly IAccessTokenAuthorizer _accessTokenAuthorizer;
    private readonly AlertMediator _alertMediator;
    private readonly IAdvertisementHandler _advertisementHandler;
    public event Action<string> OnError;

    public AdvertisementWindowManager(AdvertisementViewModel advertisementViewModel, AlertMediator alertMediator, 
        IAccessTokenAuthorizer accessTokenAuthorizer, IAdvertisementHandler advertisementHandler, IApplicationLauncher applicationLauncher)
    {
        _advertisementHandler = advertisementHandler;
        _advertisementViewModel = advertisementViewModel;
        _accessTokenAuthorizer = accessTokenAuthorizer;
        _alertMediator = alertMediator;

        _advertisementHandler.AdvertisementsDisplay += AdvertisementHandler_AdvertisementsDisplay;
        applicationLauncher.ReleaseNotesShowRequired += OnReleaseNotesShowRequest;
    }

    public async Task ShowReleaseNotesWindowAsync(string appName = null, Version version = null)
    {
        // Without API authorization only OnError is raised and no window opens.
        if(_accessTokenAuthorizer.IsAuthorized is false) 
        {
            OnError?.Invoke("Brak autoryzacji api");
            return;
        }
        if (_advertisementWindow is not null)
        {
            Application.Current.Dispatcher.Invoke(() => { _advertisementWindow.Focus(); });
            await _advertisementViewModel.Init(appName, version);
            return;
        }
        // The window is created on the UI thread before Init runs, so the view model is filled the
        // same way for a new or a reused window.
        Application.Current.Dispatcher.Invoke(CreateAdvertisementWindow);
        await _advertisementViewModel.Init(appName, version);
    }

    void AdvertisementHandler_AdvertisementsDisplay(IEnumerable<AdvertisementModel> advertisements)
    {
        // Deferred Select: a fresh view model is built for each item as the loop runs.
        IEnumerable<ReleaseNotesViewModel> viewModels = advertisements.Select(x => new ReleaseNotesViewModel(x));
        foreach (var model in viewModels)
        {
            model.SetCheckBoxContent("Przypomnij o wersji mniejszej niż obecna");
            model.CheckedChanged += ReleaseNotesViewModel_CheckedChanged;

            Application.Current.Dispatcher.Invoke(() =>
            {
                var releaseNotesWindow = new ReleaseNotesWindow() { DataContext = model };
                // Closing records the close time for that advertisement using both of its
                // identifiers.
                releaseNotesWindow.Closed += async (s, a) 
                    => await _advertisementHandler.UpdateDateClosingAdvertisementAsync(DoubleID.Create(model.AdvertisementId_INT, model.AdvertisementId));

                releaseNotesWindow.Show();
            });
        }
    }

    /// <summary>
    /// The preference sent is the inverse of the checkbox state, for example a checked box (true)
    /// sends false.
    /// </summary>
    async void ReleaseNotesViewModel_CheckedChanged(bool value) 
        => await _advertisementHandler.UpdateAdvertisementPreferenceAsync(!value);

    void CreateAdvertisementWindow()
    {
        _advertisementWindow = new AdvertisementWindow(_advertisementViewModel);
        _advertisementWindow.Closed += OnCloseWindow;
        _advertisementWindow.Show();
    }

    void OnCloseWindow(object s, EventArgs a)
    {
        _advertisementWindow = null;
    }

    async Task OnReleaseNotesShowRequest(ApplicationData app)
        => await ShowReleaseNotesWindowAsync(app.Name, app.InstalledVersion);
}
