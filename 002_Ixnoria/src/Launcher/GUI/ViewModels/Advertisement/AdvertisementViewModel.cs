/*
 * Builds the advertisement screen: a title bar that shows only the exit button, and a list of
 * advertised applications loaded through the advertisement handler. The initialize command runs
 * Init with no arguments inside ExecuteWithProgressSafely, so the list is filled but no entry is
 * singled out. A caller that passes an application name and version gets that entry initialized
 * with the version and selected. A failed response sets ErrorMessage, and a response with no data
 * logs a warning and leaves the list unchanged.
 */
using Ixnoria.Common.GUI.Commands;
using Ixnoria.Common.GUI.Controls.ListWithDetails;
using Ixnoria.Common.GUI.Controls.TitleBar;
using Ixnoria.Common.Log;
using Ixnoria.Launcher.Core.Applications;
using Ixnoria.Launcher.Core.Managers;
using Ixnoria.WebServers.Models.Common;
using Optional.Unsafe;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using Ixnoria.Launcher.Client;

namespace Ixnoria.Launcher.GUI.ViewModels.Advertisement
{
    public partial class AdvertisementViewModel : InitViewModelBase, ILoggable
    {
        /// <summary>
        /// Handed to every ApplicationAdvertisementViewModel built in Init, together with the
        /// runner below.
        /// </summary>
        private readonly IAdvertisementHandler _advertisementHandler;
        private readonly IPreviousVersionRunner _previousVersionRunner;

        public CommandAsync InitializeCommand { get; private set; }
        public Command GoToIxnoriaCommand { get; private set; }
        public TitleBarViewModel TitleBarViewModel { get; private set; }
        public ListWithDetailsViewModel ApplicationListViewModel { get; private set; }
        
        public AdvertisementViewModel(IAdvertisementHandler advertisementHandler, IPreviousVersionRunner previousVersionRunner)
        {
            _advertisementHandler = advertisementHandler;
            _previousVersionRunner = previousVersionRunner;

            TitleBarViewModel = new TitleBarViewModel("Elbevan Ixnoria", "Zarejestruj się w Ixnoria lub zaloguj do przodu!")
            {
                IsMyAccountButtonVisible = false,
                IsHelpButtonVisible = false,
                IsTutorialButtonVisible = false,
                IsExitButtonVisible = true
            };

            ApplicationListViewModel = new ListWithDetailsViewModel(null);

            InitializeCommand = new CommandAsync(InititalizeAction, () => true, false);
            GoToIxnoriaCommand = new Command(GoToIxnoriaAction, () => true);
        }

        private void GoToIxnoriaAction(object _)
        {
            // Opens a fixed web address; the command parameter is ignored.
            UriProcessStarter.StartProcess("https://app-portal.example");
        }

        public async Task Init(string appName = null, Version version = null)
        {
            var response = await _advertisementHandler.GetAdvertisementApplicationsAsync();

            // A failure only sets the user-facing message; the data check below still decides
            // whether the list is built.
            if (response.IsFailure)
            {
                ErrorMessage = response.Error.UserFriendlyMessage;
            }

            if (!response.Data.HasValue)
            {
                this.LogWarning("Tried to get Advertisement applications, but there were no data!");
                return;
            }

            var appVms = new List<ApplicationAdvertisementViewModel>();

            foreach (var item in response.Data.ValueOrDefault())
            {
                var applicationVm = new ApplicationAdvertisementViewModel(_advertisementHandler, _previousVersionRunner, item);
                
                // Only a matching entry is initialized with the version; for example Init("X", v)
                // awaits Init on the "X" entry and leaves the others as constructed, and a null
                // appName initializes none.
                if (appName is not null &&
                    item.ApplicationName == appName)
                {
                    await applicationVm.Init(item, version);
                }

                appVms.Add(applicationVm);
            }

            // All list elements are added in one call after the loop, in response order.
            ApplicationListViewModel.AddItems(appVms.Select(q => q.ListWithDetailsElementViewModel));

            if (appName is not null)
            {
                ApplicationListViewModel.SetCurrentElementByName(appName);
            }
        }

        private async Task InititalizeAction()
        {
            // No name or version is passed, so nothing is selected or initialized with a version.
            await ExecuteWithProgressSafely(async () => await Init());
        }
    }
}
