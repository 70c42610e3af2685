/*
 * Fills Values with every EUserRole: User is passed first and again within Enum.GetValues, and the
 * base constructor's Distinct keeps one copy of it.
 */
using Ixnoria.Domain.Abstractions.LicenseServer.Users;

namespace Ixnoria.WebServers.Common.Authorization.Attributes
{
    public class AnyUserAutorizationAttribute : AutorizationAttribute
    {
        public AnyUserAutorizationAttribute() : base(EUserRole.User, System.Enum.GetValues<EUserRole>())
        {
        }
    }
}
