/*
 * Holds a user's and organization's ids, each split from a DoubleID into an old Guid and a new
 * int, plus a read-only list of roles. GetUserID and GetOrganizationID put the two parts back
 * together into a new DoubleID on each call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Domain.Abstractions.LicenseServer.Users;
using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Shared.Abstractions.Authorization.Data
{
    public class LoggedUser
    {
        private readonly Guid? userIdOld;
        private readonly Guid? organizationIdOld;
        private readonly int? userId;
        private readonly int? organizationId;
        private readonly IReadOnlyList<EUserRole> roles;

        /// <summary>
        /// The DoubleID arguments are read, not stored. The roles are copied into a new list and
        /// wrapped read-only, so neither later changes to the passed sequence nor callers of Roles
        /// can alter the stored roles.
        /// </summary>
        public LoggedUser(DoubleID userId, DoubleID organizationId,
            IEnumerable<EUserRole> roles)
        {
            this.userIdOld = userId.OldID;
            this.userId = userId.NewID;
            this.organizationIdOld = organizationId.OldID;
            this.organizationId = organizationId.NewID;
            this.roles = roles.ToList().AsReadOnly();
        }

        [Obsolete("ID jako GUID, do usunięcia")]
        public Guid? UserId => userIdOld;

        [Obsolete("ID jako GUID, do usunięcia")]
        public Guid? OrganizationId => organizationIdOld;

        public int? UserID => userId;

        public int? OrganizationID => organizationId;

        public IReadOnlyList<EUserRole> Roles => roles;

        /// <summary>
        /// Argument order is the new int id first and the old Guid second, matching
        /// HttpCredentialsAnalyzerResult.
        /// </summary>
        public DoubleID GetUserID()
        {
            return new DoubleID(UserID, UserId);
        }

        public DoubleID GetOrganizationID()
        {
            return new DoubleID(OrganizationID, OrganizationId);
        }
    }
}
