/*
 * Pairs the LicensedCzynnosciLimitsChanged hub method name with payloads typed as a whole List of
 * LicensedCzynnoscLimit on the LicensedCzynnosciSignalRApi connection.
 */
namespace Ixnoria.WebServers.Client.SignalR.Hubs.LicenseServer.LicensedCzynnosci.Listeners;

using System.Collections.Generic;
using Ixnoria.WebServers.Client.SignalR.Base;
using Ixnoria.WebServers.Models.LicenseServer.LicenseModels;

public class LicensedCzynnosciLimitsChangedListener : SignalREndpointListener<List<LicensedCzynnoscLimit>, LicensedCzynnosciSignalRApi>
{
    protected LicensedCzynnosciLimitsChangedListener(LicensedCzynnosciSignalRApi accessor) : base(accessor)
    {
    }

    protected override string MethodName { get; } = SecurityTags.LicensedCzynnosciSignalRNotifications.LicensedCzynnosciLimitsChanged;
}
