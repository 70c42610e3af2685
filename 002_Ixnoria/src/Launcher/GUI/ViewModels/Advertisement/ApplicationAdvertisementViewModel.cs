/*
 * Builds the advertisement entry for one application: a list element that, when clicked, fetches
 * the application's advertised versions and fills a detail list with one child view model per
 * version. The constructor creates both the element and its detail list and wires the click to
 * Init, so every click fetches the versions again. Init sorts the versions newest first, fully
 * initialises only the requested or newest one, and selects it. It also watches selection changes
 * so the application element is flagged as displayed once all its versions have been.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ixnoria.Common.GUI.Controls.ListWithDetails;
using Ixnoria.Common.Log;
using Ixnoria.Launcher.Core.Applications;
using Ixnoria.Launcher.Core.Managers;
using Ixnoria.WebServers.Models.ApplicationServer;
using Optional.Unsafe;

namespace Ixnoria.Launcher.GUI.ViewModels.Advertisement
{
    internal class ApplicationAdvertisementViewModel : InitViewModelBase, ILoggable
    {
        public ApplicationAdvertisementViewModel(IAdvertisementHandler advertisementHandler,
            IPreviousVersionRunner previousVersionRunner,
            AdvertisementApplicationViewModel aavm)
        {
            _advertisementHandler = advertisementHandler;
            _previousVersionRunner = previousVersionRunner;

            DetailsViewModel = new ListWithDetailsViewModel(null);

            ListWithDetailsElementViewModel =
                new ListWithDetailsElementViewModel(!aavm.IsNewVersion, aavm.ApplicationName, aavm.DisplayName,
                    DetailsViewModel, false);

            // The handler passes the constructor's aavm and no version, so Init picks the newest
            // version, and since Init catches its own exceptions nothing escapes the event.
            ListWithDetailsElementViewModel.ElementClicked += async () => await Init(aavm);
        }
        
        /// <summary>
        /// With version given, that version is initialised and selected, otherwise the newest one
        /// is; any exception is logged and swallowed, leaving the lists as far as they got.
        /// </summary>
        public async Task Init(AdvertisementApplicationViewModel aavm, Version version = null)
        {
            try
            {
                if (ListWithDetailsElementViewModel is null ||
                    string.IsNullOrWhiteSpace(ListWithDetailsElementViewModel.Name))
                {
                    this.LogWarning("Brak aplikacji", "UI", "ApplicationAdvertisementViewModel", 47);
                    return;
                }

                var response = await _advertisementHandler.GetVersionsAdvertisementAsync(ListWithDetailsElementViewModel
                    .Name);

                // A failure only records the message for display and does not stop the method,
                // which returns at the next check only when no data came back.
                if (response.IsFailure)
                {
                    ErrorMessage = response.Error.UserFriendlyMessage;
                }

                if (!response.Data.HasValue)
                {
                    this.LogWarning("Brak aplikacji.", "UI", "ApplicationAdvertisementViewModel", 57);
                    return;
                }

                var versions = new List<VersionAdvertisementViewModel>();
                // Ordering is on the parsed version, so "10.0" sorts before "9.0" in descending
                // order.
                IOrderedEnumerable<AdvertisementVersionViewModel>? enumerable =
                    response.Data.ValueOrDefault().OrderByDescending(q => Version.TryParse(q.Version, out var parsed) ? parsed : null);

                // Versions that fail to parse sort as null, which the default comparer places
                // below every version, so they come last.
                foreach (var enumVersion in enumerable)
                {
                    var vavm = new VersionAdvertisementViewModel(_advertisementHandler, _previousVersionRunner,
                        enumVersion);

                    // Only one entry is initialised up front: the one equal to version, by parsed
                    // value or by string, or, with no version, the first of the sorted sequence.
                    // For 2.0, 10.0 and 1.5 with no version, only 10.0 is initialised and the
                    // others are just constructed.
                    if (version is not null &&
                        (new Version(enumVersion.Version) == version || enumVersion.Version == version.ToString()))
                    {
                        await vavm.Init(enumVersion);
                    }
                    else if (version is null && ReferenceEquals(enumVersion, enumerable?.FirstOrDefault()))
                    {
                        await vavm.Init(enumVersion);
                    }

                    versions.Add(vavm);
                }

                DetailsViewModel.AddItems(versions.Select(q => q.ListWithDetailsElementViewModel));

                // The event removes a handler before adding it, so repeated clicks keep a single
                // subscription.
                DetailsViewModel.CurrentElementChanged += this.OnOnCurrentElementChanged;

                // Selection is by name, so it takes effect only when version.ToString() equals an
                // item's name; new Version(2, 0, 0) gives "2.0.0", which would not match "2.0".
                if (version is not null)
                    DetailsViewModel.SetCurrentElementByName(version.ToString());
                else
                {
                    if (enumerable?.FirstOrDefault() is not null)
                        DetailsViewModel.SetCurrentElementByName(enumerable.FirstOrDefault().Version.ToString());
                }
            }
            catch (Exception ex)
            {
                this.LogError("Błąd podczas pobierania wersji aplikacji", ex, "UI", "ApplicationAdvertisementViewModel", 90);
            }
        }
        
        private void OnOnCurrentElementChanged(ListWithDetailsElementViewModel element)
        {
            // The element argument is ignored and the whole list is checked; with no items All
            // returns true, so the application element is marked at once, and nothing here ever
            // clears the flag.
            if (DetailsViewModel.Items.All(q => q.HasBeenDisplayed))
            {
                ListWithDetailsElementViewModel.HasBeenDisplayed = true;
            }
        }

        #region Properties

        public ListWithDetailsViewModel DetailsViewModel { get; private set;}
        
        public ListWithDetailsElementViewModel ListWithDetailsElementViewModel { get; private set; }

        #endregion

        #region Fields

        /// <summary>
        /// Both handlers are handed to every VersionAdvertisementViewModel that Init creates.
        /// </summary>
        private readonly IAdvertisementHandler _advertisementHandler;

        private readonly IPreviousVersionRunner _previousVersionRunner;

        #endregion
    }
}
