/*
 * Listens on MaillUsersSignalRApi with string as its generic argument, and only supplies its
 * method name.
 */
using Ixnoria.WebServers.Client.SignalR.Base;

namespace Ixnoria.WebServers.Client.SignalR.Hubs.LicenseServer.MaillUsers.Listeners
{
    public class MaillUsersRemovedSignalRListener
        : SignalREndpointListener<string, MaillUsersSignalRApi>
    {
        protected MaillUsersRemovedSignalRListener(MaillUsersSignalRApi accessor)
            :base(accessor)
        {
        }
        /// <summary>
        /// Derived from the class name by nameof, so a rename changes it.
        /// </summary>
        protected override string MethodName { get; } = nameof(MaillUsersRemovedSignalRListener);
    }
}
