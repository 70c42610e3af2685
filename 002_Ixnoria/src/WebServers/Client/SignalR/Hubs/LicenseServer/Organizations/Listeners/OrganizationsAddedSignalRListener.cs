/*
 * Listens on OrganizationsSignalRApi with OrganizationDto as its generic argument, and only
 * supplies its method name.
 */
using Ixnoria.WebServers.Client.SignalR.Base;
using Ixnoria.WebServers.Models.LicenseServer.Dto;

namespace Ixnoria.WebServers.Client.SignalR.Hubs.LicenseServer.Organizations.Listeners
{
    public class OrganizationsAddedSignalRListener
        : SignalREndpointListener<OrganizationDto, OrganizationsSignalRApi>
    {
        protected OrganizationsAddedSignalRListener(OrganizationsSignalRApi accessor)
            :base(accessor)
        {
        }
        /// <summary>
        /// Derived from the class name by nameof, so a rename changes it.
        /// </summary>
        protected override string MethodName { get; } = nameof(OrganizationsAddedSignalRListener);
    }
}
