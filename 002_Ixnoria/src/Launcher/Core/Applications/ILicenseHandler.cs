using Ixnoria.WebServers.Models.LicenseServer;
using Ixnoria.WebServers.Models.LicenseServer.LicenseModels;
using Optional;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Ixnoria.Launcher.Core.Applications;

/// <summary>
/// Reads licences and raises events when they first arrive and on each refresh.
/// </summary>
public interface ILicenseHandler
{
    /// <summary>
    /// Refreshes licenses for each software.
    /// </summary>
    Task<IEnumerable<LicenseSimple>> RefreshLicensesAsync();

    /// <summary>
    /// Starts a licence purchase for a program.
    /// </summary>
    public void BuyLicense(Models.ApplicationData applicationData);

    /// <summary>
    /// Invoked when licenses are acquired initially.
    /// </summary>
    event Action<IEnumerable<LicenseSimple>> LicensesMutexAvailable;
    /// <summary>
    /// Invoked when licenses are refreshed.
    /// </summary>
    event Action<LicenseAggregate> LicensesDataReceived;
}
