/*
 * Listens on LicensesSignalRApi with License as its generic argument, and only supplies its method
 * name.
 */
using Ixnoria.WebServers.Client.SignalR.Base;
using Ixnoria.WebServers.Models.LicenseServer.LicenseModels;

namespace Ixnoria.WebServers.Client.SignalR.Hubs.LicenseServer.Licenses.Listeners
{
    public class LicenseAddedSignalRListener
        : SignalREndpointListener<License, LicensesSignalRApi>
    {
        /// <summary>
        /// The accessor is handed to the base unchanged.
        /// </summary>
        protected LicenseAddedSignalRListener(LicensesSignalRApi accessor)
            :base(accessor)
        {
        }
        /// <summary>
        /// Derived from the class name by nameof, so a rename changes it.
        /// </summary>
        protected override string MethodName { get; } = nameof(LicenseAddedSignalRListener);
    }
}
