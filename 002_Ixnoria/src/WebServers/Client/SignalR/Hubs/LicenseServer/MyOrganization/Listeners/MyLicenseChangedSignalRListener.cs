/*
 * Listens on MyOrganizationSignalRApi with LicenseDto as its generic argument. Unlike the plain
 * listeners, it derives from SignalREndpointListenerWithBorrowedAccessToken, so it also needs an
 * IAccessTokenMemoryRetriever.
 */
using Ixnoria.WebServers.Client.SignalR.Base;
using Ixnoria.WebServers.Models.LicenseServer.Dto;

namespace Ixnoria.WebServers.Client.SignalR.Hubs.LicenseServer.MyOrganization.Listeners
{
    public class MyLicenseChangedSignalRListener
        : SignalREndpointListenerWithBorrowedAccessToken<LicenseDto, MyOrganizationSignalRApi>
    {
        /// <summary>
        /// Both dependencies go straight to the base, and the class adds no logic of its own.
        /// </summary>
        protected MyLicenseChangedSignalRListener(MyOrganizationSignalRApi accessor, IAccessTokenMemoryRetriever accessTokenMemoryRetriever)
            :base(accessor, accessTokenMemoryRetriever)
        {
        }
        /// <summary>
        /// Derived from the class name by nameof.
        /// </summary>
        protected override string MethodName { get; } = nameof(MyLicenseChangedSignalRListener);
    }
}
