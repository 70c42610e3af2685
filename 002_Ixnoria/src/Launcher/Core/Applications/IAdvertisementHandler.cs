/*
 * Reads advertisement data from the server and tracks how ads are shown and closed. Most calls
 * return a ServerResponse wrapper, and ads are identified by DoubleID.
 */
using Ixnoria.WebServers.Models.ApplicationServer;
using Ixnoria.WebServers.Models.Common;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Ixnoria.Launcher.Core.Applications;

public interface IAdvertisementHandler
{
    /// <summary>
    /// VersionsRead is an async Func taking a string. AdvertisementsDisplay hands over the
    /// advertisement models to display.
    /// </summary>
    event Func<string, Task> VersionsRead;
    event Action<IEnumerable<AdvertisementModel>> AdvertisementsDisplay;

    Task<ServerResponse<IEnumerable<AdvertisementVersionViewModel>>> GetVersionsAdvertisementAsync(string applicationName);
    Task<ServerResponse<string>> GetDescriptionAdvertisementAsync(DoubleID advertisementId);
    Task<ServerResponse<bool>> WasAdvertisementDisplayedAsync(DoubleID advertisementId);
    /// <summary>
    /// Unlike its neighbours, this returns a plain bool rather than a ServerResponse.
    /// </summary>
    Task<bool> UpdateDateClosingAdvertisementAsync(DoubleID advertisementId);
    Task<ServerResponse<IEnumerable<AdvertisementApplicationViewModel>>> GetAdvertisementApplicationsAsync();
    Task<ServerResponse<IEnumerable<VersionViewModel>>> GetVersionAdvertisementExecutableAsync(string applicationName);
    Task RefreshAdvertisementsAsync();
    /// <summary>
    /// The preference is set as a bool and read back through CheckAdvertisementPreferenceAsync.
    /// </summary>
    Task UpdateAdvertisementPreferenceAsync(bool preference);
    Task<bool> CheckAdvertisementPreferenceAsync();
}
