/*
 * Attribute that holds a fixed set of EUserRole values, made from one required role plus any extra
 * ones, with repeats removed.
 */
using Ixnoria.Domain.Abstractions.LicenseServer.Users;

namespace Ixnoria.WebServers.Common.Authorization.Attributes
{
    using System;
    using System.Linq;

    public class AutorizationAttribute : Attribute
    {
        private readonly EUserRole[] values;

        public AutorizationAttribute(EUserRole userRole, params EUserRole[] moreRoles)
        {
            // A null moreRoles counts as empty; for example (Admin, Admin, User) yields Admin and
            // User once each.
            values = new[] { userRole }.Concat(moreRoles ?? Array.Empty<EUserRole>()).Distinct().ToArray();
        }

        public EUserRole[] Values => values;
    }
}
