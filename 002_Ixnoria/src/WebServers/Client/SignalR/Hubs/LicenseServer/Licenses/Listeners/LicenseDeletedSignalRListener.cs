/*
 * Listens on LicensesSignalRApi with License as its generic argument, and differs from the Added
 * listener only in its method name.
 */
using Ixnoria.WebServers.Client.SignalR.Base;
using Ixnoria.WebServers.Models.LicenseServer.LicenseModels;

namespace Ixnoria.WebServers.Client.SignalR.Hubs.LicenseServer.Licenses.Listeners
{
    public class LicenseDeletedSignalRListener
        : SignalREndpointListener<License, LicensesSignalRApi>
    {
        protected LicenseDeletedSignalRListener(LicensesSignalRApi accessor)
            :base(accessor)
        {
        }
        /// <summary>
        /// Derived from the class name by nameof, so a rename changes it.
        /// </summary>
        protected override string MethodName { get; } = nameof(LicenseDeletedSignalRListener);
    }
}
