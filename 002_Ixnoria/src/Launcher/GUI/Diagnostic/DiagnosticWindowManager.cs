using System;
using System.Threading.Tasks;
using System.Windows;
using Ixnoria.Launcher.Core.Managers.Diagnostic;
using Ixnoria.Launcher.GUI.Diagnostic.ViewModels;

namespace Ixnoria.Launcher.GUI.Diagnostic;

/// <summary>
/// Shows the diagnostic data in one window at a time; a second request brings that window to the front.
/// </summary>
internal class DiagnosticWindowManager : IDiagnosticWindowManager
{
    private readonly IDiagnosticManager _diagnosticManager;
    private DiagnosticWindow _diagnosticWindow;
    private DiagnosticViewModel _diagnosticViewModel;

    public event Action<string> OnError;

    public DiagnosticWindowManager(IDiagnosticManager diagnosticManager)
    {
        _diagnosticManager = diagnosticManager;
    }

    public async Task ShowDiagnosticWindowAsync(string? appName = null, Version? version = null)
    {
        if (_diagnosticWindow is not null)
        {
            // The caller may be off the UI thread, so window calls go through the dispatcher.
            Application.Current.Dispatcher.Invoke(() => { _diagnosticWindow.Focus(); });
            return;
        }

        Application.Current.Dispatcher.Invoke(() =>
        {
            _diagnosticViewModel = new DiagnosticViewModel(_diagnosticManager);
            _diagnosticWindow = new DiagnosticWindow { DataContext = _diagnosticViewModel };
            // Clearing the field on Closed lets the next request open a fresh window.
            _diagnosticWindow.Closed += (s, a) => _diagnosticWindow = null;
            _diagnosticWindow.Show();
        });

        try
        {
            // The window is already showing while the data loads. On failure the window stays open
            // and the message goes to OnError.
            await _diagnosticViewModel.Init();
        }
        catch (Exception ex)
        {
            OnError?.Invoke("Nie udało się pobrać danych diagnostycznych: " + ex.Message);
        }
    }
}
