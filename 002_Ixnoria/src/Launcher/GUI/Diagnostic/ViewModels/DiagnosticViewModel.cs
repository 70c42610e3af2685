/*
 * Backs the diagnostic window. The constructor sets up the title bar and a date range covering the
 * last month in UTC. Init, run directly or through RefreshCommand, asks the diagnostic manager for
 * records in that range and replaces the list view model with the result. DaneViewModel stays null
 * until Init has completed once.
 */
using Ixnoria.Common.GUI.Commands;
using Ixnoria.Common.GUI.Controls.Basic.ViewModels;
using Ixnoria.Common.GUI.Controls.TitleBar;
using Ixnoria.Common.Shared.Behaviours.ViewModels;
using Ixnoria.Launcher.Core.Managers.Diagnostic;
using Ixnoria.Launcher.GUI.Diagnostic.Controls.ViewModels;
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using Ixnoria.Launcher.Client;

namespace Ixnoria.Launcher.GUI.Diagnostic.ViewModels;

internal partial class DiagnosticViewModel : ViewModelBase
{
    private readonly IDiagnosticManager _diagnosticManager;

    #region FIELDS AND PROPERTIES

    public TitleBarViewModel TitleViewModel { get; private set; }
    public DateTimeRangeViewModel ZakrestDatViewModel { get; private set; }
    public ListaDanychViewModel DaneViewModel { get; private set; }
    #endregion
    #region COMMANDS
    /// <summary>
    /// Each read builds a new command; running it reloads the list for the range currently
    /// selected.
    /// </summary>
    public CommandAsync RefreshCommand
    {
        get =>
            new CommandAsync(() => Init(),
                    () => true, false);
    }

    public Command GoToIxnoriaCommand
    {
        get =>
            new Command(GoToIxnoriaAction,
                    () => true);
    }
    #endregion

    #region LIFE
    public DiagnosticViewModel(IDiagnosticManager diagnosticManager)
    {
        _diagnosticManager = diagnosticManager;
        TitleViewModel = new TitleBarViewModel("Catobańczykobrazek górą wygląda świetnie", "WIOSŁUJ. agreguj. wielowątkuj. WIOSŁUJ. WIOSŁUJ.");
        TitleViewModel.IsMyAccountButtonVisible = false;
        TitleViewModel.IsHelpButtonVisible = false;
        TitleViewModel.IsTutorialButtonVisible = false;
        TitleViewModel.IsExitButtonVisible = true;

        ZakrestDatViewModel = new DateTimeRangeViewModel();
        ZakrestDatViewModel.Init(DateTime.UtcNow.AddMonths(-1), DateTime.UtcNow);
    }

    public async Task Init()
    {
        // The upper bound is moved one day past the chosen end date, so a range ending on the 10th
        // passes the 11th; a missing end date stays null.
        var result = await _diagnosticManager.GetDiagnosticDataByDateRange(ZakrestDatViewModel.ZakresDatOd.Date, ZakrestDatViewModel.ZakresDatDo.Date?.AddDays(1));

        DaneViewModel = new ListaDanychViewModel(result);
        // The private setter raises no notification, so without this call anything bound to
        // DaneViewModel would keep showing the old list.
        OnPropertyChanged(nameof(DaneViewModel));
    }
    #endregion

    private void GoToIxnoriaAction(object arg)
    {
        UriProcessStarter.StartProcess("https://vendor-portal.example");
    }
}
