/*
 * Backs a window that shows one advertisement. It builds a title bar, copies the advertisement's
 * identifiers, and hands content, button and checkbox setup to an AdvertisementContentViewModel
 * that it creates and holds. Checkbox changes in that content view model are re-raised through
 * this class's CheckedChanged event, and a command opens a fixed web address.
 */
using Ixnoria.Common.GUI.Commands;
using Ixnoria.Common.GUI.Controls.TitleBar;
using Ixnoria.Common.Shared.Behaviours.ViewModels;
using Ixnoria.Launcher.GUI.Controls.AdvertisementContent;
using Ixnoria.WebServers.Models.ApplicationServer;
using System;
using System.Threading.Tasks;
using System.Diagnostics;
using Ixnoria.Launcher.Client;

namespace Ixnoria.Launcher.GUI.Windows.ReleaseNotes.ViewModel;

internal class ReleaseNotesViewModel : ViewModelBase
{
    public ReleaseNotesViewModel(AdvertisementModel advertisementModel)
    {
        // Only the exit button is shown; logout and the help, account and tutorial buttons are
        // turned off.
        TitleBarViewModel = new TitleBarViewModel("Ogłoszenia")
        {
            CanLogout = false,
            IsHelpButtonVisible = false,
            IsExitButtonVisible = true,
            IsMyAccountButtonVisible = false,
            IsTutorialButtonVisible= false
        };

        this.AdvertisementId = advertisementModel.AdvertisementId;
        this.AdvertisementId_INT = advertisementModel.AdvertisementID;
        // The content view model is created before SetContent runs, because SetContent forwards to
        // it and would otherwise hit a null reference.
        AdvertisementContentViewModel = new AdvertisementContentViewModel();
        this.SetContent(advertisementModel.Content);
        // Subscribing here lets checkbox changes reach CheckedChanged for the life of this object.
        AdvertisementContentViewModel.CheckedChanged += AdvertisementContentViewModel_CheckedChanged;

        // The can-execute delegate always returns true, so the command is never disabled.
        GoToIxnoriaCommand = new Command(GoToIxnoriaAction, () => true);
    }

    public AdvertisementContentViewModel AdvertisementContentViewModel
    {
        get;
        private set;
    }

    public TitleBarViewModel TitleBarViewModel
    {
        get;
        private set;
    }

    public System.Guid AdvertisementId
    {
        get;
    }

    public System.Int32 AdvertisementId_INT
    {
        get;
    }

    public Command GoToIxnoriaCommand { get; private set; }

    public event Action<bool> CheckedChanged;

    public void SetContent(string content)
    {
        AdvertisementContentViewModel.SetContent(content);
    }

    public void SetButtonContent(string buttonContent, bool usePrimaryAccentForButton = false)
    {
        AdvertisementContentViewModel.SetButtonContent(buttonContent, usePrimaryAccentForButton);
    }

    public void SetCheckBoxContent(string checkBoxContent)
    {
        AdvertisementContentViewModel.SetCheckBoxContent(checkBoxContent);
    }

    /// <summary>
    /// The handler is added to the event rather than replacing one, so each call attaches one more
    /// handler.
    /// </summary>
    public void SetButtonFunction(Func<AdvertisementContentViewModel, Task> function)
    {
        AdvertisementContentViewModel.ButtonClicked += function;
    }

    private void AdvertisementContentViewModel_CheckedChanged(bool state)
        => CheckedChanged?.Invoke(state);

    private void GoToIxnoriaAction(object? arg)
    {
        // A URL is opened through the shell, so shell execution is requested explicitly.
        UriProcessStarter.StartProcess("https://app.ixnoria.pl");
    }
}
