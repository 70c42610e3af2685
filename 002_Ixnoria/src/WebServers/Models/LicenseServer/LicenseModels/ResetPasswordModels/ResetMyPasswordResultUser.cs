/*
 * Describes one user matched by a password reset, with the user and organization keys each kept as
 * a Guid and an integer, plus a BailiffName value.
 */
using System;
using Ixnoria.Common.Shared.DataContainers;
using Newtonsoft.Json;

namespace Ixnoria.WebServers.Models.LicenseServer.LicenseModels.ResetPasswordModels
{
    public class ResetMyPasswordResultUser
    {
        public string UserName { get; set; }

        [Obsolete("ID jako GUID, do usunięcia")]
        public Guid UserId { get; set; }

        /// <summary>
        /// In JSON this key is named "UserIdInt", which keeps it apart from the Guid UserId.
        /// </summary>
        [JsonProperty("UserIdInt")]
        public int UserID { get; set; }

        [Obsolete("ID jako GUID, do usunięcia")]
        public Guid OrganizationId { get; set; }

        /// <summary>
        /// In JSON this key is named "OrganizationIdInt", which keeps it apart from the Guid
        /// OrganizationId.
        /// </summary>
        [JsonProperty("OrganizationIdInt")]
        public int OrganizationID { get; set; }

        public BailiffName BailiffName { get; set; }
    }
}
