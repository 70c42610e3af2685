/*
 * Holds what an access token says about its bearer: emails, roles, bailiff name, the full user
 * record, and each ID both as a GUID marked obsolete and as an integer.
 */
using System;
using System.Collections.Generic;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Domain.Abstractions.LicenseServer.Users;
using Ixnoria.WebServers.Models.LicenseServer.UserModels;
using Newtonsoft.Json;

namespace Ixnoria.WebServers.Models.Common
{
    public class AccessTokenData
    {
        public BailiffName             BailiffName    { get; set; }
        public List<EUserRole>         Roles          { get; set; }
        public string                  UserEmail      { get; set; }
        public string                  OrganizationEmail      { get; set; }
        [Obsolete("ID jako GUID, do usunięcia")]
        public System.Guid             UserId         { get; set; }
        [Obsolete("ID jako GUID, do usunięcia")]
        public System.Guid             OrganizationId { get; set; }
        /// <summary>
        /// Integer IDs serialize as UserIdInt and OrganizationIdInt, keeping them apart from the
        /// GUID properties whose names differ only in letter case.
        /// </summary>
        [JsonProperty("UserIdInt")]
        public int                     UserID         { get; set; }
        [JsonProperty("OrganizationIdInt")]
        public int                     OrganizationID { get; set; }
        public User FullUserData { get; set; }
    }
}
