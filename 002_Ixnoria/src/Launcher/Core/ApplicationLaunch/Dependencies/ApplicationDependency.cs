/*
 * Checks whether a dependency application is installed locally at a version at least as new as the
 * server's latest, and installs or updates it when it is not. CheckAsync fetches the latest
 * application record from the server and stores it in _application. TryResolveAsync reuses that
 * stored record, so CheckAsync must run first. Both methods write the shared _result flag that
 * Result exposes, and GetErrorMessage turns LastUpdateStatus into a user-facing message.
 */
using Ixnoria.WebServers.Models.Common;
using System.Threading.Tasks;
using Ixnoria.Common.Log;
using Ixnoria.WebServers.Client.APIManagers.Requests;
using Ixnoria.WebServers.Client.APIManagers.Requests.ApplicationServer;
using Ixnoria.Launcher.Core.Exceptions;
using Ixnoria.Launcher.Common.Extensions;
using Ixnoria.WebServers.Models.ApplicationServer;
using Ixnoria.Launcher.Models;
using Ixnoria.Launcher.Common.Configuration;
using Ixnoria.Launcher.Installation.Program;
using Ixnoria.Launcher.Core.API;
using Ixnoria.Launcher.Core.Applications;

namespace Ixnoria.Launcher.Core.ApplicationLaunch.Dependencies;

internal class ApplicationDependency : DependencyBase, IDependency, ILoggable
{
    /// <summary>
    /// Latest server record set by CheckAsync; it stays null before that call or when the server
    /// returned no data, and then TryResolveAsync only logs an error.
    /// </summary>
    private ApplicationLatestViewModel _application;

    private readonly IApplicationUpdater _applicationUpdater;
    private readonly IProgramFinder _programFinder;
    private readonly GetLatestApplicationRequest _getLatestApplicationRequest;
    /// <summary>
    /// Backing flag for Result; it stays false until a version check passes or an install reports
    /// Finished.
    /// </summary>
    private bool _result;

    public override bool Result => _result;
    public UpdateStatusEnum LastUpdateStatus { get; set; }

    public ApplicationDependency(DependencyViewModel dependency,
        IApplicationDownloaderAPI applicationDownloader,
        IServerRequestProvider serverRequestProvider,
        IProgramFinder programFinder,
        ILauncherConfiguration configuration,
        IApplicationUpdater applicationUpdater) : base(dependency)
    {
        _applicationUpdater = applicationUpdater;
        _programFinder = programFinder;

        // The request object is obtained once here and reused by every CheckAsync call.
        _getLatestApplicationRequest = serverRequestProvider.ProvideRequest<GetLatestApplicationRequest>();
    }

    public async Task<bool> CheckAsync()
    {
        // A response without data leaves _application null, which the branch below treats as an
        // unresolved dependency.
        this._application = (await this._getLatestApplicationRequest.GetLatestApplicationAsync(this.Dependency.Name)).GetDataOrDefault();
        if (this._application == null)
        {
            this._result = false;
            return this.Result;
        }
        else
        {
            // The finder may return null, so the check below uses a null-conditional comparison
            // against true.
            var existingProgram = this._programFinder.FindProgram(this._application.Application);
            //First check if file exists, then check if version check passed
            if (existingProgram?.Exists == true)
            {
                // Only Same or Newer count as satisfied; any other comparison result falls through
                // to the final return with _result unchanged.
                var resolveResult = existingProgram.VersionInfo.GetFileVersion().CompareVersion(this._application.Version.Version);
                if (resolveResult == VersionCompareResultEnum.Same || resolveResult == VersionCompareResultEnum.Newer)
                {
                    this._result = true;
                    return this.Result;
                }
            }
            else
            {
                // A missing program returns _result as it stands, which is false unless an earlier
                // call set it true.
                return this.Result;
            }
        }

        return this.Result;
    }

    public async Task TryResolveAsync()
    {
        if (this._application == null)
        {
            this.LogError("Aplikacja zwróciła wartość null");
        }
        else
        {
            // Only a Finished status marks the dependency resolved; any other status leaves
            // _result as it was.
            if ((await this._applicationUpdater.InstallOrUpdateApplicationAsync(this._application)) == UpdateStatusEnum.Finished)
            {
                this._result = true;
            }
        }
    }

    public string GetErrorMessage()
    {
        // Any status not listed here falls back to the generic unknown-error message.
        return this.LastUpdateStatus switch
        {
            UpdateStatusEnum.FailedToDownload => "Serwer nie pozwolił na pobranie pliku ze względu na niektóre czynniki.",
            UpdateStatusEnum.FailedToCreateDirectory => "Błąd tworzenia katalogu. Administrator ma dostęp do zapisu.",
            UpdateStatusEnum.FailedToExtract => "Błąd rozpakowania pliku. Wymagane uprawnienia administratora.",
            _ => "Nieznany błąd. Skontaktuj się z administratorem serwera.",
        };
    }
}
