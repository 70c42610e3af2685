using Ixnoria.Launcher.Core.Applications;
using Ixnoria.Launcher.Core.Managers;
using Ixnoria.Launcher.Models;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Initialization;
using Ixnoria.Common.Log;

using System;
using System.Linq;

namespace Ixnoria.Launcher.Core.Mediators
{
    public class ApplicationHandlerTokenManagerMediator :
        ISimpleInitializable, ILoggable
    {
        private readonly ITokenManager _tokenManager;
        private readonly IApplicationHandler _applicationHandler;

        public ApplicationHandlerTokenManagerMediator(
            ITokenManager tokenManager,
            IApplicationHandler applicationHandler)
        {
            _tokenManager = tokenManager;
            _applicationHandler = applicationHandler;

            _applicationHandler.FinishedHandlingApplications += ApplicationHandler_FinishedHandlingApplications;
        }

        /// <summary>
        /// Async void: the list is copied first, since it may change between releases, and exceptions
        /// from releasing a token are logged per application here; callers raising the event do not
        /// wait for the releases.
        /// </summary>
        private async void ApplicationHandler_FinishedHandlingApplications()
        {
            // Only licensed, handled and visible applications are checked, and only those whose
            // process is Closed give back their token. Releases run one after another.
            foreach (var application in _applicationHandler
                .GetHandledAndVisibleApplications()
                .Where(x => x.IsLicensed).ToList())
            {
                if (application.ProcessState == ProcessStateEnum.Closed)
                {
                    try
                    {
                        await _tokenManager.ReleaseTokenForApplicationAsync(application);
                    }
                    catch (Exception ex)
                    {
                        // Keep releasing tokens for the remaining closed applications.
                        this.LogError(ex);
                    }
                }
            }
        }
    }
}
