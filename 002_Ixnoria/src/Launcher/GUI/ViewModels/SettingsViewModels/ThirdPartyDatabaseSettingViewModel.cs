using System;
using Ixnoria.Common.Configuration;
using Ixnoria.Common.Configuration.Interfaces;
using Ixnoria.Common.GUI.Commands;
using Ixnoria.Common.GUI.Controls.DatabaseConnection;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Abstractions.Mediators;
using Ixnoria.Launcher.Common.Configuration;
using Ixnoria.Launcher.Core.Managers;
using Ixnoria.Launcher.Core.Mediators;
using Ixnoria.Launcher.Core.SharedSetting;
using Ixnoria.Launcher.DAL;
using Ixnoria.WebServers.Client.Interfaces;

namespace Ixnoria.Launcher.GUI.ViewModels.SettingsViewModels;

/// <summary>
/// Connection to a database of the third-party bailiff program (main database, scans or templates):
/// tested, then saved as its shared setting. In the start-up flow, saving the main database lets
/// ThirdPartyDatabaseFixHandler go on.
/// </summary>
public class ThirdPartyDatabaseSettingViewModel : SettingViewModelBase, ILoggable
{
    private readonly IDatabaseConnectionMediator _databaseConnectionMediator;
    private bool _showCancelButton;

    public DatabaseConnectionViewModel DatabaseConnectionViewModel { get; private set; }

    public Command CancelCommand { get; private set; }

    public bool ShowCancelButton
    {
        get => _showCancelButton;
        private set => SetProperty(ref _showCancelButton, value);
    }

    public ThirdPartyDatabaseSettingViewModel(
        IIxnoriaDatabaseInitializer ixnoriaDatabaseInitializer,
        ISharedSettingsHandler sharedSettingsHandler,
        IDatabaseConnectionMediator databaseConnectionMediator,
        ILauncherConfiguration launcherConfiguration,
        ThirdPartyManager thirdPartyManager,
        IAccessTokenAuthorizer accessTokenAuthorizer,
        IErrorMediator errorMediator,
        SharedSettingEnum sharedSetting = SharedSettingEnum.ThirdPartyDatabase,
        bool showCancelButton = false)
        : base(sharedSettingsHandler, sharedSetting)
    {
        _databaseConnectionMediator = databaseConnectionMediator;
        ShowCancelButton = showCancelButton;

        // This is null when nothing is stored yet or the stored value is not a
        // DatabaseConfiguration.
        var databaseConfiguration = _sharedSettingsHandler.GetSharedSettingValue(_sharedSetting) as DatabaseConfiguration;
        DatabaseConnectionViewModel = new DatabaseConnectionViewModel(databaseConfiguration)
        {
            IsDBNameVisible = true
        };
        // Any change in the connection fields enables Save.
        DatabaseConnectionViewModel.PropertyChanged += (s, e) => ConfigurationChanged = true;
        // The command can always run. Whether the user sees it depends on ShowCancelButton.
        CancelCommand = new Command(o => InvokeSafely(_databaseConnectionMediator.Cancel), o => true);

        _databaseConnectionMediator.ErrorSet += DatabaseConnectionMediator_ErrorSet;
        _databaseConnectionMediator.ConnectionSet += DatabaseConnectionViewModel.Init;
        // The mediator can reveal the Cancel button later. Nothing here hides it again.
        _databaseConnectionMediator.IsCancellable += () => ShowCancelButton = true;

        // Reset last, so that property changes raised while building and wiring the view model do
        // not count as user edits.
        ConfigurationChanged = false;
    }

    /// <summary>
    /// Only the statuses of reading the office data concern this screen.
    /// </summary>
    private void DatabaseConnectionMediator_ErrorSet(Enum e)
    {
        if (e is not EKancelariaDataStatus status)
            return;

        // Success clears the message. Any other status is shown by name.
        ErrorMessage = status == EKancelariaDataStatus.Success
            ? ""
            : "Nie udało się odczytać danych kancelarii z bazy programu zewnętrznego (" + status + ").";
    }

    /// <summary>
    /// Saving needs an edit since loading and a connection without errors. It does not need a
    /// passed test.
    /// </summary>
    internal override bool CanExecuteSaveCommand() => !IsExecuting && ConfigurationChanged && !DatabaseConnectionViewModel.IsError;

    /// <summary>
    /// Testing needs only valid input, so an unchanged configuration can be tested.
    /// </summary>
    internal override bool CanExecuteTestCommand() => !IsExecuting && DatabaseConnectionViewModel.IsValid;

    /// <summary>
    /// Builds a new DatabaseConfiguration from the current input on each call.
    /// </summary>
    internal override IConfiguration GetConfiguration() => new DatabaseConfiguration(DatabaseConnectionViewModel.GetConnectionStringData());

    public override void Dispose()
    {
        _databaseConnectionMediator.ErrorSet -= DatabaseConnectionMediator_ErrorSet;
        _databaseConnectionMediator.ConnectionSet -= DatabaseConnectionViewModel.Init;
        base.Dispose();
    }
}
