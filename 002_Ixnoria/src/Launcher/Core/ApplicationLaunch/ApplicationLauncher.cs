/*
 * Runs an installed application through a fixed chain of pre-launch checks and then starts its
 * process, reporting progress through the application's own status fields and through events.
 * StartAsync finds the application and checks its state, then LaunchApplicationAsync calls
 * LaunchApplicationInternalAsync. That method may stop early to show release notes, then runs
 * configuration validation, configuration preparation, license token claim and signature
 * validation, each only when the application asks for it. Each step writes its progress and
 * failure status into application.LastApplicationLaunchStatus, which the chain returns when a step
 * fails. StartAsync then turns that status into a new ApplicationStateEnum value on the same
 * object.
 */
using Ixnoria.Common.Log;
using Ixnoria.Launcher.Core.Configuration;
using Ixnoria.Launcher.Core.Managers;
using Ixnoria.Launcher.Models;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.ApplicationServer.Enums;
using Ixnoria.WebServers.Models.LicenseServer.Errors;
using System;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using static Ixnoria.Launcher.Core.Applications.IApplicationHandler;

namespace Ixnoria.Launcher.Core.ApplicationLaunch
{
    public class ApplicationLauncher : IApplicationLauncher, ILoggable
    {
        private readonly IProcessStarter _processStarter;
        private readonly ITokenManager _tokenManager;
        private readonly IConfigurationPreparer _configurationPreparer;
        private readonly IConfigurationStateHandler _configurationHandler;
        private readonly Applications.IApplicationHandler _applicationHandler;
        private readonly Applications.IAdvertisementHandler _advertisementHandler;
        /// <summary>
        /// Supplies the server's UTC time, which PrepareConfigurationAsync passes to the
        /// configuration preparer.
        /// </summary>
        private readonly IServerTimeAPIManager _serverManager;
        

        #region Events

        /// <summary>
        /// Raised just before the process is started, only when every enabled check has passed;
        /// exceptions thrown by handlers are logged and swallowed.
        /// </summary>
        public event Action<ApplicationData> ApplicationStarting;
        /// <summary>
        /// Raised once per LaunchApplicationAsync call with the final status, including
        /// ReleaseNotesShow and every failure status; handler exceptions are logged and swallowed.
        /// </summary>
        public event Action<ApplicationData, ApplicationLaunchStatus> ApplicationLaunched;
        /// <summary>
        /// Awaited when release notes should be shown; with no subscriber the release notes branch
        /// never fires and launching goes on.
        /// </summary>
        public event Func<ApplicationData, Task> ReleaseNotesShowRequired;
        
        #endregion

        public ApplicationLauncher(IProcessStarter processStarter, 
                                   ITokenManager tokenManager,
                                   IConfigurationPreparer configurationPreparer, 
                                   IConfigurationStateHandler configurationHandler,
                                   Applications.IApplicationHandler applicationHandler,
                                   Applications.IAdvertisementHandler advertisementHandler,
                                   IServerTimeAPIManager serverManager)
        {
            _processStarter = processStarter;
            _tokenManager = tokenManager;
            _configurationPreparer = configurationPreparer;
            _configurationHandler = configurationHandler;
            _applicationHandler = applicationHandler;
            _advertisementHandler = advertisementHandler;
            _serverManager = serverManager;
        }

        /// <summary>
        /// Returns NotFound when no handled, visible application has exactly this name (an ordinal,
        /// case-sensitive match), and WrongState unless it is ReadyToRun. Because the
        /// ApplicationData overload returns true for a release notes stop, that case is also
        /// reported as Started.
        /// </summary>
        public async Task<Applications.StartStatus> StartAsync(string applicationName)
        {
            var application = _applicationHandler.GetHandledAndVisibleApplications()
                                                 .FirstOrDefault(x => x.Name == applicationName);

            if(application == null) {
                this.LogWarning("Nie znaleziono aplikacji o nazwie " + applicationName, "ApplicationLauncher.cs", nameof(StartAsync), 56);

                return Applications.StartStatus.NotFound;
            }

            if(application.State != ApplicationStateEnum.ReadyToRun)
            {
                this.LogWarning($"Aplikacja {applicationName} nie znajduje się w stanie {ApplicationStateEnum.ReadyToRun}.", "ApplicationLauncher.cs", nameof(StartAsync), 62);

                return Applications.StartStatus.WrongState;
            }

            var result = await StartAsync(application);

            return result ? Applications.StartStatus.Started : Applications.StartStatus.Failed;
        }

        /// <summary>
        /// Sets the state to Starting, then maps the launch status to a new state. For example,
        /// ReleaseNotesShow puts the state back to ReadyToRun so the user can launch again. Started
        /// leaves the state at Starting. FailedToValidateConfiguration becomes
        /// RequiresConfigurationCheck, and any other status becomes FailedToStart.
        /// </summary>
        public async Task<bool> StartAsync(ApplicationData application)
        {
            application.State = ApplicationStateEnum.Starting;

            var launchResult = await LaunchApplicationAsync(application);

            this.Log($"Aplikacja '{application.Name}' zakończyła się ze statusem '{launchResult}'.");

            if (launchResult == ApplicationLaunchStatus.FailedToValidateConfiguration) {
                application.State = ApplicationStateEnum.RequiresConfigurationCheck;
                return false;
            }
            else if(launchResult == ApplicationLaunchStatus.ReleaseNotesShow) {
                application.State = ApplicationStateEnum.ReadyToRun;
                return true;
            }
            else if (launchResult != ApplicationLaunchStatus.Started) {
                application.State = ApplicationStateEnum.FailedToStart;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Public entry that wraps the check chain so ApplicationLaunched is raised exactly once
        /// with whatever status the chain produced.
        /// </summary>
        public async Task<ApplicationLaunchStatus> LaunchApplicationAsync(ApplicationData application)
        {
            var launchStatus = await LaunchApplicationInternalAsync(application);

            InvokeApplicationLaunchedSafely(application, launchStatus);

            return launchStatus;
        }

        /// <summary>
        /// Steps run in a fixed order and the first failure ends the chain. For example, an
        /// application flagged ManagedConfiguration and Signed that fails license claim never
        /// reaches signature validation and returns FailedToGetLicenseToken.
        /// </summary>
        private async Task<ApplicationLaunchStatus> LaunchApplicationInternalAsync(ApplicationData application)
        {
            // This early return does not touch LastApplicationLaunchStatus, so it keeps its value
            // from before this attempt.
            if (await ShouldShowReleaseNotesForTheFirstTimeAsync(application)) return ApplicationLaunchStatus.ReleaseNotesShow;

            if (application.LaunchOptions.HasFlag(LaunchOptions.ValidatesConfiguration))
            {
                if (!await ValidateConfigurationAsync(application)) return application.LastApplicationLaunchStatus;
            }

            if (application.LaunchOptions.HasFlag(LaunchOptions.ManagedConfiguration))
            {
                if (!await PrepareConfigurationAsync(application)) return application.LastApplicationLaunchStatus;
            }

            if (application.RequiresLicense)
            {
                if (!await GetLicenseTokenAsync(application)) return application.LastApplicationLaunchStatus;
            }

            if(application.LaunchOptions.HasFlag(LaunchOptions.Signed))
            {
                if (!await ValidateSignitureAsync(application)) return application.LastApplicationLaunchStatus;
            }

            application.LastApplicationLaunchStatus = ApplicationLaunchStatus.Starting;

            InvokeApplicationStartingSafely(application);

            // Stores and returns the result in one expression, so the status field and the
            // returned value always agree.
            return application.LastApplicationLaunchStatus = _processStarter.StartProcess(application) 
                                                            ? ApplicationLaunchStatus.Started 
                                                            : ApplicationLaunchStatus.FailedToStart;
        }

        /// <summary>
        /// Release notes are offered only when the installed version is the latest one, the latest
        /// version has release notes, and they were not already remembered as shown for this
        /// version.
        /// </summary>
        private async Task<bool> ShouldShowReleaseNotesForTheFirstTimeAsync(ApplicationData application)
        {
            if (application.LatestVersion.Version != application.InstalledVersion)
            {
                this.Log("Nie wyświetlam informacji o nowościach, ponieważ wybrana wersja nie jest najnowszą.");
                return false;
            }

            if (!application.LatestVersion.HasReleaseNotes)
            {
                this.Log("Nie wyświetlam informacji o nowościach, ponieważ najnowsza wersja ich nie przewiduje.");
                return false;
            }

            if (application.LastRememberedReleaseNotesShownVersion == application.InstalledVersion)
            {
                this.Log("Nie wyświetlam informacji o nowościach, ponieważ informacja dla tej wersji została już wyświetlona.");
                return false; // bo już pokazane
            }

            var advertiserCheckResult = await _advertisementHandler.WasAdvertisementDisplayedAsync(WebServers.Models.Common.DoubleID.Create(application.LatestVersion.AdvertisementID, application.LatestVersion.AdvertisementId));
            // A failed advertisement check suppresses the release notes instead of blocking the
            // launch.
            if (advertiserCheckResult.IsFailure) return false;
            // Shows the notes only when the check returns an explicit false and a subscriber
            // exists; a missing value counts as already displayed.
            if (!(advertiserCheckResult.Data.ValueOr(true) || ReleaseNotesShowRequired == null)) {
                application.LastRememberedReleaseNotesShownVersion = application.InstalledVersion; // nawet jak się nie uda wyświetlić to i tak zapamiętamy, że już zaproponowaliśmy ;)

                // The launch stops here and reports ReleaseNotesShow whether the handler succeeded
                // or not; only an exception thrown by the handler breaks out.
                await ReleaseNotesShowRequired.Invoke(application);

                return true;
            }

            return false;
        }

        /// <summary>
        /// A false result and an exception both end with FailedToValidateConfiguration, which
        /// StartAsync maps to RequiresConfigurationCheck.
        /// </summary>
        private async Task<bool> ValidateConfigurationAsync(ApplicationData application)
        {
            try
            {
                application.LastApplicationLaunchStatus = ApplicationLaunchStatus.ValidatingConfiguration;

                if (!await _configurationHandler.ValidateConfigurationAsync(application.RequiredSettings, application.Name))
                {
                    application.LastApplicationLaunchStatus = ApplicationLaunchStatus.FailedToValidateConfiguration;
                    return false;
                }
            }
            catch (Exception ex)
            {
                this.LogError("Nie udało się zweryfikować konfiguracji dla aplikacji " + application.Name, ex, "ApplicationLauncher.cs", nameof(ValidateConfigurationAsync), 189);

                application.LastApplicationLaunchStatus = ApplicationLaunchStatus.FailedToValidateConfiguration;
                return false;
            }

            return true;
        }

        private async Task<bool> PrepareConfigurationAsync(ApplicationData application)
        {
            try
            {
                // Server time is fetched before the status changes, so a failure here still ends
                // with FailedToPrepareConfiguration through the catch below.
                var serverTimeUTC = await _serverManager.GetServerUtcDateTimeAsync();

                application.LastApplicationLaunchStatus = ApplicationLaunchStatus.PreparingConfiguration;

                // Passes null as the version when the application has no installed version.
                await _configurationPreparer.PrepareConfigurationAsync(application.Name, application.InstalledVersion?.ToString(), serverTimeUTC);
            }
            catch (Exception ex)
            {
                this.LogError("Nie udało się przygotować konfiguracji dla aplikacji " + application.Name, ex, "ApplicationLauncher.cs", nameof(PrepareConfigurationAsync), 206);

                application.LastApplicationLaunchStatus = ApplicationLaunchStatus.FailedToPrepareConfiguration;
                return false;
            }

            return true;
        }

        /// <summary>
        /// On failure LicenseClaimError is always set, falling back to an UnknownError when the
        /// token result carries no error type or the claim throws.
        /// </summary>
        private async Task<bool> GetLicenseTokenAsync(ApplicationData application)
        {
            try
            {
                application.LastApplicationLaunchStatus = ApplicationLaunchStatus.GettingLicenseToken;

                var licenseTokenResult = await _tokenManager.ClaimTokenForApplicationAsync(application);

                if (!licenseTokenResult.IsSuccessfull)
                {
                    application.LicenseClaimError = licenseTokenResult.ErrorType ?? new UnknownError().ToWebServerError();
                    application.LastApplicationLaunchStatus = ApplicationLaunchStatus.FailedToGetLicenseToken;
                    return false;
                }
            }
            catch (Exception ex)
            {
                this.LogError(ex, "ApplicationLauncher.cs", nameof(GetLicenseTokenAsync), 230);
                application.LicenseClaimError = new UnknownError().ToWebServerError();
                application.LastApplicationLaunchStatus = ApplicationLaunchStatus.FailedToGetLicenseToken;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Tries the publicKeyNEW certificate first and falls back to publicKey; the file passes if
        /// either one matches. An exception from either attempt ends the whole check as a failure.
        /// </summary>
        private async Task<bool> ValidateSignitureAsync(ApplicationData application)
        {
            try
            {
                application.LastApplicationLaunchStatus = ApplicationLaunchStatus.ValidatingSigniture;

                if(await Task.Run(() => Verify(application.FullPath, Core.Properties.Resources.publicKeyNEW)))
                    return true;

                if (await Task.Run(() => Verify(application.FullPath, Core.Properties.Resources.publicKey)))
                    return true;
            }
            catch (Exception ex)
            {
                this.LogError(ex, "ApplicationLauncher.cs", nameof(ValidateSignitureAsync), 252);
            }

            application.LastApplicationLaunchStatus = ApplicationLaunchStatus.FailedToValidateSigniture;
            return false;
        }

        /// <summary>
        /// Builds a certificate from the raw resource bytes and verifies the file against it.
        /// </summary>
        private static bool Verify(string filePath, byte[] certRaw)
        {
            var publicCert = new X509Certificate2(certRaw);
            return Verify(filePath, publicCert);
        }

        /// <summary>
        /// Two conditions must both hold. The hash of the certificate that signed the file must
        /// equal the given certificate's hash, and AuthenticodeTools.IsTrusted must accept the
        /// file. X509Certificate.CreateFromSignedFile throws for an unsigned file, so that case
        /// reaches the caller's catch instead of returning false.
        /// </summary>
        private static bool Verify(string filePath, X509Certificate2 publicCert)
        {
            var isSigned = X509Certificate.CreateFromSignedFile(filePath)
                                          .GetCertHash()
                                          .SequenceEqual(publicCert.GetCertHash());

            var isTrusted = AuthenticodeTools.IsTrusted(filePath);

            if(isSigned && !isTrusted) {
                ActiveLogger.Instance.LogError($"Dokument {filePath} jest podpisany a '{isSigned}', ale niezaufany. Do weryfikacji użyłem certyfikatu '{isTrusted}'.", "ApplicationLauncher.cs", nameof(Verify), 274);
            }

            return isSigned && isTrusted;
        }

        /// <summary>
        /// Keeps a failing subscriber from stopping the process start that follows.
        /// </summary>
        private void InvokeApplicationStartingSafely(ApplicationData application)
        {
            try
            {
                ApplicationStarting?.Invoke(application);
            }
            catch (Exception ex)
            {
                this.LogError(ex, "ApplicationLauncher.cs", nameof(InvokeApplicationStartingSafely), 287);
            }
        }

        /// <summary>
        /// Keeps a failing subscriber from replacing the launch status returned to the caller.
        /// </summary>
        private void InvokeApplicationLaunchedSafely(ApplicationData application, ApplicationLaunchStatus launchStatus)
        {
            try
            {
                ApplicationLaunched?.Invoke(application, launchStatus);
            }
            catch (Exception ex)
            {
                this.LogError(ex, "ApplicationLauncher.cs", nameof(InvokeApplicationLaunchedSafely), 299);
            }
        }
    }
}
