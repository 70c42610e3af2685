/*
 * Holds the result of an access-token request together with the caller's role names and
 * organization and user IDs, and answers role questions from those roles. The Is…OrHigher
 * properties form a ladder: each one matches its own roles and then defers to the next property
 * up. Because of that chain, Admin or IxnoriaHighAdmin satisfies all five. Each ID is kept both as
 * an int and as a legacy Guid, and the two are recombined into a DoubleID on read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Domain.Abstractions.LicenseServer.Users;
using Ixnoria.WebServers.Models.Common;
using Newtonsoft.Json;

namespace Ixnoria.WebServers.Models.ApplicationServer
{
    public class AccessTokenData
    {
        private IEnumerable<string> _roles;
        /// <summary>
        /// Leaves _roles null, so every role property and CheckRoles return false, and the IDs keep
        /// their default values.
        /// </summary>
        public AccessTokenData(AccessTokenResult accessTokenResult)
        {
            Result = accessTokenResult;
        }

        [Obsolete("ID jako GUID, do usunięcia")]
        public AccessTokenData(IEnumerable<string> roles, AccessTokenResult result, DoubleID organizationId, DoubleID userId)
        {
            _roles = roles.ToArraySafe();
            Result = result;
            // OldID goes into the obsolete Guid properties and NewID into the int ones, which
            // serialize as OrganizationIdInt and UserIdInt.
            OrganizationId = organizationId.OldID;
            UserId = userId.OldID;
            OrganizationID = organizationId.NewID;
            UserID = userId.NewID;
        }

        public AccessTokenResult Result { get; set; }
        [Obsolete("ID jako GUID, do usunięcia")]
        public Guid OrganizationId { get; set; }
        [Obsolete("ID jako GUID, do usunięcia")]
        public Guid UserId { get; set; }
        [JsonProperty("OrganizationIdInt")]
        public int OrganizationID { get; set; }
        [JsonProperty("UserIdInt")]
        public int UserID { get; set; }
        /// <summary>
        /// Role names are compared by exact, case-sensitive string equality with the enum member
        /// names.
        /// </summary>
        public bool IsAdmin => _roles != null && _roles.Any(x => x == EUserRole.Admin.ToString() || x == EUserRole.IxnoriaHighAdmin.ToString());
        public bool IsApplicationManagerOrHigher => (_roles != null && _roles.Any(x => x == EUserRole.ApplicationsManager.ToString())) || IsAdmin;
        public bool IsReleaseNotesEditorOrHigher => (_roles != null && _roles.Any(x => x == EUserRole.WdrozeniaManager.ToString() || x == EUserRole.Wdrozeniowiec.ToString())) || IsApplicationManagerOrHigher;
        public bool IsUserOrHigher => (_roles != null && _roles.Any(x => x == EUserRole.User.ToString() || x == EUserRole.OrganizationAdmin.ToString())) || IsReleaseNotesEditorOrHigher;
        /// <summary>
        /// IxnoriaMember also passes via ApplicationsManager or Admin, but not via the editor or
        /// user roles.
        /// </summary>
        public bool IsIxnoriaMemberOrHigher => (_roles != null && _roles.Any(x => x == EUserRole.IxnoriaMember.ToString() || x == EUserRole.IxnoriaHighAdmin.ToString())) || IsApplicationManagerOrHigher;
        public bool CheckRoles(params EUserRole[] roles)
        {
            if (_roles == null)
                return false;
            var enm = roles.ToArraySafe();
            var codes = enm.Select(x => x.ToString()).ToArray();
            // The Join yields one element per matching pair of held role and requested role. Any
            // is therefore true if any held role is requested. For example, roles {"User"} with
            // CheckRoles(Admin, User) gives true, and no arguments give false.
            var any = _roles.Join(codes, x => x, x => x, (x, y) => 1).Any();
            return any;
        }
        /// <summary>
        /// A new DoubleID is built on each read from the current int and Guid values.
        /// </summary>
        public DoubleID GetOrganizationID => new DoubleID(OrganizationID, OrganizationId);

        public DoubleID GetUserID => new DoubleID(UserID, UserId);
    }
}
