/*
 * Listens on MyOrganizationSignalRApi with List<LicensedCzynnoscLimit> as its generic argument.
 * Like MyLicenseChangedSignalRListener, it uses the borrowed-access-token base and so takes an
 * IAccessTokenMemoryRetriever in addition to the accessor.
 */
using Ixnoria.WebServers.Client.SignalR.Base;
using Ixnoria.WebServers.Models.LicenseServer.Dto;
using Ixnoria.WebServers.Models.LicenseServer.LicenseModels;
using System.Collections.Generic;

namespace Ixnoria.WebServers.Client.SignalR.Hubs.LicenseServer.MyOrganization.Listeners
{
    public class MyLicensedCzynnoscLimitChangedSignalRListener
        : SignalREndpointListenerWithBorrowedAccessToken<List<LicensedCzynnoscLimit>, MyOrganizationSignalRApi>
    {
        /// <summary>
        /// Both dependencies go straight to the base, and the class adds no logic of its own.
        /// </summary>
        protected MyLicensedCzynnoscLimitChangedSignalRListener(MyOrganizationSignalRApi accessor, IAccessTokenMemoryRetriever accessTokenMemoryRetriever)
            :base(accessor, accessTokenMemoryRetriever)
        {
        }
        /// <summary>
        /// Derived from the class name by nameof, so a rename changes it.
        /// </summary>
        protected override string MethodName { get; } = nameof(MyLicensedCzynnoscLimitChangedSignalRListener);
    }
}
