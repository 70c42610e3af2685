/*
 * Sets Values to Admin alone; no further roles are passed, so the base constructor gets an empty
 * params array.
 */
using Ixnoria.Domain.Abstractions.LicenseServer.Users;

namespace Ixnoria.WebServers.Common.Authorization.Attributes
{
    public class SuperAdminAutorizationAttribute : AutorizationAttribute
    {
        public SuperAdminAutorizationAttribute() : base(EUserRole.Admin)
        {
        }
    }
}
