/*
 * Listens on OrganizationsSignalRApi with OrganizationDto as its generic argument, and only
 * supplies its method name.
 */
using Ixnoria.WebServers.Client.SignalR.Base;
using Ixnoria.WebServers.Models.LicenseServer.Dto;

namespace Ixnoria.WebServers.Client.SignalR.Hubs.LicenseServer.Organizations.Listeners
{
    public class OrganizationsEditedSignalRListener
        : SignalREndpointListener<OrganizationDto, OrganizationsSignalRApi>
    {
        protected OrganizationsEditedSignalRListener(OrganizationsSignalRApi accessor)
            : base(accessor)
        {
        }
        /// <summary>
        /// Derived from the class name by nameof, so a rename changes it.
        /// </summary>
        protected override string MethodName { get; } = nameof(OrganizationsEditedSignalRListener);
    }
}
