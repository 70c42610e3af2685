/*
 * Listens on OrganizationsSignalRApi. Unlike its sibling listeners, it is internal and uses
 * PendingBailiffChange rather than OrganizationDto as its generic argument.
 */
using Ixnoria.WebServers.Client.SignalR.Base;
using Ixnoria.WebServers.Models.LicenseServer.Dto;
using Ixnoria.WebServers.Models.LicenseServer.PendingBailiffChanges;

namespace Ixnoria.WebServers.Client.SignalR.Hubs.LicenseServer.Organizations.Listeners
{
    internal class OrganizationsUpdatedSignalRListener
        : SignalREndpointListener<PendingBailiffChange, OrganizationsSignalRApi>
    {
        protected OrganizationsUpdatedSignalRListener(OrganizationsSignalRApi accessor)
            : base(accessor)
        {
        }
        /// <summary>
        /// Derived from the class name by nameof, so a rename changes it.
        /// </summary>
        protected override string MethodName { get; } = nameof(OrganizationsUpdatedSignalRListener);
    }
}
