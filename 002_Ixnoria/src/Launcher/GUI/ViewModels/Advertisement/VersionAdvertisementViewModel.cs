/*
 * Represents one version announcement in a list with a details panel. The constructor wraps the
 * announcement in a clickable list element, and each click runs Init. Init fetches the
 * announcement text and shows it with a run button whose state depends on whether that version can
 * be executed. It then records the announcement as closed through the handler. Exceptions inside
 * that sequence are logged, not rethrown.
 */
using Ixnoria.Common.GUI.Controls.ListWithDetails;
using Ixnoria.Common.GUI.State.Navigation;
using Ixnoria.Common.Log;
using Ixnoria.Launcher.Core.Applications;
using Ixnoria.Launcher.Core.Managers;
using Ixnoria.Launcher.GUI.Controls.AdvertisementContent;
using Ixnoria.Launcher.GUI.State;
using Ixnoria.WebServers.Models.ApplicationServer;
using Ixnoria.WebServers.Models.Common;
using Optional;
using Optional.Collections;
using System;
using System.Threading.Tasks;

namespace Ixnoria.Launcher.GUI.ViewModels.Advertisement;

internal partial class VersionAdvertisementViewModel : InitViewModelBase, ILoggable
{
    private readonly IAdvertisementHandler _advertisementHandler;
    private readonly IPreviousVersionRunner _previousVersionRunner;

    public AdvertisementContentViewModel DetailsViewModel { get; private set; }
    public ListWithDetailsElementViewModel ListWithDetailsElementViewModel { get; private set; }

    /// <summary>
    /// Null until the first announcement is shown; it marks whether the button handler is attached
    /// and holds the version that handler starts.
    /// </summary>
    private AdvertisementVersionViewModel _runButtonVersion;

    public VersionAdvertisementViewModel(
        IAdvertisementHandler advertisementHandler,
        IPreviousVersionRunner previousVersionRunner,
        AdvertisementVersionViewModel avvm)
    {
        _advertisementHandler = advertisementHandler;
        _previousVersionRunner = previousVersionRunner;
        DetailsViewModel = new AdvertisementContentViewModel();

        ListWithDetailsElementViewModel = new ListWithDetailsElementViewModel(avvm.IsRead, $"{avvm.Version}", $"{avvm.CreationTime}", DetailsViewModel, true);
        ListWithDetailsElementViewModel.ElementClicked += () => ListElementClicked();

        // An async void local function lets the synchronous click event start the asynchronous
        // Init, which catches exceptions in its main body.
        async void ListElementClicked()
        {
            await Init(avvm);
        }
    }

    /// <summary>
    /// Kliknięcie w element listy. Odśiweżenie informacji o ogłoszeniu (jego odczytaniu) oraz wyswietlenie treść w panelu szczegółów.
    /// </summary>
    /// <returns>Task.</returns>
    public async Task Init(AdvertisementVersionViewModel avvm)
    {
        // An element without a usable name is rejected before any request is made.
        if (ListWithDetailsElementViewModel == null ||
            string.IsNullOrWhiteSpace(ListWithDetailsElementViewModel.Name))
        {
            this.LogWarning("Próba otworzenia ogłoszenia o nullowej nazwie.");
            return;
        }

        try
        {
            // Pobranie treści ogłoszenia.
            var descriptionResult = await _advertisementHandler.GetDescriptionAdvertisementAsync(DoubleID.Create(avvm.AdvertisementID, avvm.AdvertisementId));
            // A failed fetch only sets the user message; execution still continues to the content
            // check below.
            if (descriptionResult.IsFailure)
            {
                ErrorMessage = descriptionResult.Error.UserFriendlyMessage;
            }

            // Pobranie treści (może być null).
            var content = descriptionResult.Data;
            // Returning here leaves the details panel showing its previous content and skips
            // marking the announcement as closed.
            if (!content.HasValue)
            {
                this.LogWarning("Ogłoszenie nie ma żadnej zawartości.");
                return;
            }

            var isExecutable = _previousVersionRunner.IsVersionExecutable(avvm.Version);
            DetailsViewModel.SetContent(content.ValueOr(string.Empty));
            DetailsViewModel.SetButtonContent($"{avvm.CreationTime}", isExecutable);

            // The button is subscribed once, on the first version shown; the handler reads the
            // version shown last.
            if (_runButtonVersion is null)
                DetailsViewModel.ButtonClicked += async s => await _previousVersionRunner.RunApplicationAsync(_runButtonVersion.Version);
            _runButtonVersion = avvm;

            // This is reached only after the content has been shown, so an announcement is marked
            // closed only once its text has been displayed.
            await _advertisementHandler.UpdateDateClosingAdvertisementAsync(DoubleID.Create(avvm.AdvertisementID, avvm.AdvertisementId));
        }
        catch (Exception ex)
        {
            this.LogError("Problem z pobranie treści w ogłoszeniu.", ex);
        }
    }
}
