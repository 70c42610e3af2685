using Ixnoria.Launcher.Core.Applications;
using Ixnoria.Launcher.Core.Managers;
using Ixnoria.Launcher.Models;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Initialization;

using System.Linq;

namespace Ixnoria.Launcher.Core.Mediators
{
    public class ApplicationHandlerTokenManagerMediator :
        ISimpleInitializable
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
        /// Async void: exceptions from releasing a token are not caught here, and callers raising
        /// the event do not wait for the releases.
        /// </summary>
        private async void ApplicationHandler_FinishedHandlingApplications()
        {
            // Only licensed, handled and visible applications are checked, and only those whose
            // process is Closed give back their token. Releases run one after another.
            foreach (var application in _applicationHandler
                .GetHandledAndVisibleApplications()
                .Where(x => x.IsLicensed))
            {
                if (application.ProcessState == ProcessStateEnum.Closed)
                {
                    await _tokenManager.ReleaseTokenForApplicationAsync(application);
                }
            }
        }
    }
}
