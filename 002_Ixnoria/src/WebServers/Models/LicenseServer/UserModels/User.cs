/*
 * Models license-server users at three levels: UserSimple holds names, email and roles, User adds
 * keys, a deletion flag and history of UserSimple snapshots, and UserRole groups users under one
 * role type. Keyed classes carry both a Guid Id and an int ID, and explicit interface members
 * route each interface to one of them.
 */
using Ixnoria.Domain.Abstractions.LicenseServer.Common;
using Ixnoria.Domain.Abstractions.LicenseServer.Users;
using Ixnoria.WebServers.Models.LicenseServer.HistoryModels;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.WebServers.Models.LicenseServer.UserModels {

    public class User : UserSimple, IUserExtendedInfo, IHavingHistory<IUserInfo> {

        [Obsolete("ID jako GUID, do usunięcia", false)]
        public Guid Id { get; set; }
        /// <summary>
        /// Renamed in JSON so the int key is written and read apart from the Guid Id, whose name
        /// differs only in case.
        /// </summary>
        [JsonProperty("IdInt")]
        public int ID { get; set; }

        [Obsolete("ID jako GUID, do usunięcia", false)]
        public Guid OrganizationId { get; set; }
        [JsonProperty("OrganizationIdInt")]
        public int OrganizationID { get; set; }

        public bool IsMarkedAsDeleted { get; set; }

        public List<HistoryUnit<UserSimple>> History { get; set; }

        Guid IUserExtendedInfo.Id_old { get => Id; set => Id = value; }

        IEnumerable<IHistoryUnit<IUserInfo>> IHavingHistory<IUserInfo>.History => History;

        /// <summary>
        /// Through IIdentifiable&lt;int&gt;, Id means the int ID, not the public Guid Id.
        /// </summary>
        int Ixnoria.Common.Shared.Abstractions.IIdentifiable<int>.Id => ID;

        /// <summary>
        /// History starts null, not empty, so readers of either History view must check for null.
        /// </summary>
        public User() : base() {
            History = null;
        }
    }

    public class UserRole {

        [Obsolete("ID jako GUID, do usunięcia", false)]
        public Guid Id { get; set; }
        [JsonProperty("IdInt")]
        public int ID { get; set; }

        public EUserRole RoleType { get; set; }

        public List<User> Users { get; set; }

        public UserRole() : base() {
            Users = new List<User>();
        }
    }

    public class UserSimple : IUserInfo {

        public string UserName { get; set; }
        public string Email { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public List<EUserRole> Roles { get; set; }

        IReadOnlyCollection<EUserRole> IUserInfo.Roles => Roles;

        public UserSimple() {
        }

        public UserSimple(IUserInfo info) {
            UserName = info.UserName;
            Email = info.Email;
            FirstName = info.FirstName;
            LastName = info.LastName;
            // A null Roles becomes an empty list; otherwise ToList builds a new list, so later
            // changes to the source roles don't reach it.
            Roles = info.Roles?.ToList() ?? new List<EUserRole>();
        }
    }

}
