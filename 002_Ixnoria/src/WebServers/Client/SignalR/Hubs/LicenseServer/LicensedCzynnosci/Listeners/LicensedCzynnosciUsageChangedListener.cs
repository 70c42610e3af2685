/*
 * Pairs the LicensedCzynnosciUsageChanged hub method name with payloads typed as a whole List of
 * LicensedCzynnoscReportedUsage on the LicensedCzynnosciSignalRApi connection.
 */
namespace Ixnoria.WebServers.Client.SignalR.Hubs.LicenseServer.LicensedCzynnosci.Listeners;

using System.Collections.Generic;
using Ixnoria.WebServers.Client.SignalR.Base;
using Ixnoria.WebServers.Models.LicenseServer.LicenseModels;

public class LicensedCzynnosciUsageChangedListener : SignalREndpointListener<List<LicensedCzynnoscReportedUsage>, LicensedCzynnosciSignalRApi>
{
    protected LicensedCzynnosciUsageChangedListener(LicensedCzynnosciSignalRApi accessor) : base(accessor)
    {
    }

    protected override string MethodName { get; } = SecurityTags.LicensedCzynnosciSignalRNotifications.LicensedCzynnosciUsageChanged;
}
