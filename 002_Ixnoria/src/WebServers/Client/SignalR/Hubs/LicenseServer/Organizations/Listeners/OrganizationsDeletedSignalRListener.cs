/*
 * Listens on OrganizationsSignalRApi with OrganizationDto as its generic argument. It matches the
 * Added and Edited listeners apart from its method name.
 */
using Ixnoria.WebServers.Client.SignalR.Base;
using Ixnoria.WebServers.Models.LicenseServer.Dto;
using Ixnoria.WebServers.Models.LicenseServer.PendingBailiffChanges;

namespace Ixnoria.WebServers.Client.SignalR.Hubs.LicenseServer.Organizations.Listeners
{
    public class OrganizationsDeletedSignalRListener
        : SignalREndpointListener<OrganizationDto, OrganizationsSignalRApi>
    {
        protected OrganizationsDeletedSignalRListener(OrganizationsSignalRApi accessor)
            :base(accessor)
        {
        }
        /// <summary>
        /// Derived from the class name by nameof, so a rename changes it.
        /// </summary>
        protected override string MethodName { get; } = nameof(OrganizationsDeletedSignalRListener);
    }
}
