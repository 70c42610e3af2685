/*
 * Listens on OpenServiceSignalRApi with ServiceDto as its generic argument, and only supplies its
 * method name.
 */
using Ixnoria.WebServers.Client.SignalR.Base;
using Ixnoria.WebServers.Models.LicenseServer.ServiceModels;

namespace Ixnoria.WebServers.Client.SignalR.Hubs.LicenseServer.Service.OpenService.Listeners
{
    public class OpenServiceSignalRListener
        : SignalREndpointListener<ServiceDto, OpenServiceSignalRApi>
    {
        protected OpenServiceSignalRListener(OpenServiceSignalRApi accessor)
            :base(accessor)
        {
        }
        /// <summary>
        /// Derived from the class name by nameof, so a rename changes it.
        /// </summary>
        protected override string MethodName { get; } = nameof(OpenServiceSignalRListener);
    }
}
