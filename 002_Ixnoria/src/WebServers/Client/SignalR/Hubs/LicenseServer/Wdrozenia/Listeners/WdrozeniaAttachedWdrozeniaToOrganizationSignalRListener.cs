/*
 * Listens on WdrozeniaSignalRApi with AttachWdrozenieToOrganizationDto as its generic argument,
 * and only supplies its method name.
 */
using Ixnoria.WebServers.Client.SignalR.Base;
using Ixnoria.WebServers.Models.LicenseServer.WdrozeniaModels;

namespace Ixnoria.WebServers.Client.SignalR.Hubs.LicenseServer.Wdrozenia.Listeners
{
    public class WdrozeniaAttachedWdrozeniaToOrganizationSignalRListener
        : SignalREndpointListener<AttachWdrozenieToOrganizationDto, WdrozeniaSignalRApi>
    {
        protected WdrozeniaAttachedWdrozeniaToOrganizationSignalRListener(WdrozeniaSignalRApi accessor)
            :base(accessor)
        {
        }
        /// <summary>
        /// Derived from the class name by nameof, so a rename changes it.
        /// </summary>
        protected override string MethodName { get; } = nameof(WdrozeniaAttachedWdrozeniaToOrganizationSignalRListener);
    }
}
