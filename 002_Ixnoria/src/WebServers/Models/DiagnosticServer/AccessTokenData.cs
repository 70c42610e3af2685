/*
 * Wraps an access-token check result together with the caller's role names and both ID forms, and
 * answers permission questions from those names. The role checks form a ladder: IsUserOrHigher
 * falls through to IsDiagnosticUserOrHigher, which falls through to IsAdmin, so a higher role
 * passes every lower check. Roles are compared as exact strings against EUserRole names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Domain.Abstractions.LicenseServer.Users;
using Ixnoria.WebServers.Models.Common;
using Newtonsoft.Json;

namespace Ixnoria.WebServers.Models.DiagnosticServer
{
    public class AccessTokenData
    {
        private IEnumerable<string> _roles;

        /// <summary>
        /// Leaves roles null, so every role check returns false, and leaves the IDs at Guid.Empty
        /// and 0.
        /// </summary>
        public AccessTokenData(AccessTokenResult accessTokenResult)
        {
            Result = accessTokenResult;
        }

        public AccessTokenData(IEnumerable<string> roles, AccessTokenResult result, DoubleID organizationId, DoubleID userId)
        {
            _roles = roles.ToArraySafe();
            Result = result;
            // An ID form that the DoubleID lacks becomes Guid.Empty or -1.
            OrganizationId = organizationId.HasOldIDGuid() ? organizationId.OldID : Guid.Empty;
            OrganizationID = organizationId.HasNewIDInteger() ? organizationId.NewID : -1;
            UserId = userId.HasOldIDGuid() ? userId.OldID : Guid.Empty;
            UserID = userId.HasNewIDInteger() ? userId.NewID : -1;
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

        public bool IsAdmin => _roles != null &&
                               _roles.Any(x => x == EUserRole.Admin.ToString() ||
                                               x == EUserRole.IxnoriaHighAdmin.ToString());

        public bool IsDiagnosticUserOrHigher => (_roles != null && _roles.Any(x =>
                                                    x == EUserRole.ApplicationsManager.ToString() ||
                                                    x == EUserRole.LicensesManager.ToString())) || IsAdmin;

        /// <summary>
        /// Example: roles ["LicensesManager"] give IsAdmin false, IsDiagnosticUserOrHigher true and
        /// IsUserOrHigher true.
        /// </summary>
        public bool IsUserOrHigher => (_roles != null && _roles.Any(x =>
                                          x == EUserRole.User.ToString() ||
                                          x == EUserRole.OrganizationAdmin.ToString())) || IsDiagnosticUserOrHigher;

        public bool CheckRoles(params EUserRole[] roles)
        {
            if (_roles == null) return false;
            var roles2 = roles.ToArraySafe().Select(x => x.ToString()).ToArray();
            // The join keeps pairs of equal names, so the result is true when any held role
            // matches any requested one; no roles requested gives false.
            return _roles.Join(roles2, x => x, x => x, (x, y) => 1).Any();
        }
    }
}
