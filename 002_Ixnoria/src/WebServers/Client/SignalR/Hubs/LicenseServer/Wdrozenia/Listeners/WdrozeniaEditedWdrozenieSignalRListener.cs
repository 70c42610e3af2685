/*
 * Listens on WdrozeniaSignalRApi with WdrozenieDto as its generic argument, sharing that type with
 * the AddedNewWdrozenie listener.
 */
using Ixnoria.WebServers.Client.SignalR.Base;
using Ixnoria.WebServers.Models.LicenseServer.WdrozeniaModels;

namespace Ixnoria.WebServers.Client.SignalR.Hubs.LicenseServer.Wdrozenia.Listeners
{
    public class WdrozeniaEditedWdrozenieSignalRListener
        : SignalREndpointListener<WdrozenieDto, WdrozeniaSignalRApi>
    {
        protected WdrozeniaEditedWdrozenieSignalRListener(WdrozeniaSignalRApi accessor)
            :base(accessor)
        {
        }
        /// <summary>
        /// Derived from the class name by nameof, so a rename changes it.
        /// </summary>
        protected override string MethodName { get; } = nameof(WdrozeniaEditedWdrozenieSignalRListener);
    }
}
