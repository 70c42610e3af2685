/*
 * Detects when the server reports a license change newer than the one last recorded in the
 * launcher settings. In that case it records the new date, notifies LicenseChanged subscribers and
 * saves the configuration.
 */
using Ixnoria.Launcher.Common.Configuration;
using Ixnoria.WebServers.Client.APIManagers.Requests;
using Ixnoria.WebServers.Client.APIManagers.Requests.ApplicationServer;
using Ixnoria.WebServers.Models.Common;
using Optional.Unsafe;
using System;
using System.Threading.Tasks;

namespace Ixnoria.Launcher.Core.Managers;
public class LicenseChangeChecker
{
    private readonly ILauncherConfiguration _launcherConfiguration;
    private readonly GetLicenseChangeRequest _getLicenseChangeRequest;
    public event Func<Task> LicenseChanged;
    public LicenseChangeChecker(ILauncherConfiguration launcherConfiguration, IServerRequestProvider serverRequestProvider)
    {
        _launcherConfiguration = launcherConfiguration;
        _getLicenseChangeRequest = serverRequestProvider.ProvideRequest<GetLicenseChangeRequest>();
    }

    public async Task<bool> CheckLastLicenseChangeDate()
    {
        ServerResponse<DateTime> response = await _getLicenseChangeRequest.GetLatestLicenseChangeDateAsync();

        // A failed request or an empty date counts as no change and leaves the settings untouched.
        if (response.IsFailure || !response.Data.HasValue)
            return false;

        DateTime licenseChangeDate = response.Data.ValueOrDefault();

        // Only a strictly later date counts. With stored time T1 and server time T2, no stored
        // value or T2 after T1 returns true, while T2 equal to T1 returns false.
        if
        (
            _launcherConfiguration.Settings.LastLicenseChangeDate is null
            || _launcherConfiguration.Settings.LastLicenseChangeDate < licenseChangeDate
        )
        {
            // The new date is stored before handlers run, so they see it. The file is saved only
            // after handlers finish, so a throwing handler leaves the change unsaved in memory and
            // its exception reaches the caller.
            _launcherConfiguration.Settings.LastLicenseChangeDate = licenseChangeDate;

            if (LicenseChanged is not null)
                await LicenseChanged();

            _launcherConfiguration.SaveConfigurationToFile();

            return true;
        }

        return false;
    }
}
