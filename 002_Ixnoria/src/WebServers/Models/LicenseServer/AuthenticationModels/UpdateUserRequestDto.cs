/*
 * Carries the editable IUserInfo fields of a user together with both of the user's IDs, built from
 * an existing IUserInfo and a DoubleID.
 */
using Ixnoria.WebServers.Models.Common;
using Ixnoria.Domain.Abstractions.LicenseServer.Users;
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace Ixnoria.WebServers.Models.LicenseServer.AuthenticationModels
{
	public class UpdateUserRequestDto : IUserInfo
    {
        [Obsolete("ID jako GUID, do usunięcia")]
        public Guid UserId { get; set; }

        /// <summary>
        /// Serialized under the name UserIdInt, so its JSON key differs from that of the Guid-based
        /// UserId.
        /// </summary>
        [JsonProperty("UserIdInt")]
        public int UserID { get; set; }

        public string UserName { get; set; }
        public string Email { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
         
        public List<EUserRole> Roles { get; set; }
        /// <summary>
        /// The explicit implementation hands the same list to IUserInfo readers as a read-only
        /// collection.
        /// </summary>
        IReadOnlyCollection<EUserRole> IUserInfo.Roles => Roles;

        public UpdateUserRequestDto(IUserInfo userToUpdate, DoubleID userId)
        {
            UserId = (userId.HasOldIDGuid() ? userId.OldID : default(Guid));
            // As with the Guid, a missing integer ID becomes -1.
            UserID = (userId.HasNewIDInteger() ? userId.NewID : -1);
            UserName = userToUpdate.UserName;
            Email = userToUpdate.Email;
            FirstName = userToUpdate.FirstName;
            LastName = userToUpdate.LastName;
            // ToList makes a new list, so later edits here leave the source's roles untouched;
            // null roles stay null.
            Roles = userToUpdate.Roles?.ToList();
        }

        public UpdateUserRequestDto() { }
    }
}
