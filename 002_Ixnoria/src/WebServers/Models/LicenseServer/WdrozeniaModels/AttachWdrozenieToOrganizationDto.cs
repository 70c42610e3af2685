/*
 * Links a Wdrozenie id to an organization id, each given both as a Guid marked [Obsolete] and as
 * an int; the properties only wrap fields.
 */
using System;

namespace Ixnoria.WebServers.Models.LicenseServer.WdrozeniaModels
{
    [Serializable]
    public class AttachWdrozenieToOrganizationDto
    {
        private Guid wdrozenieId;
        [Obsolete("ID jako GUID, do usunięcia")]
        public Guid WdrozenieId { get => wdrozenieId; set => wdrozenieId = value; }

        private int wdrozenieIntId;
        public int WdrozenieID { get => wdrozenieIntId; set => wdrozenieIntId = value; }

        private Guid organizationId;
        [Obsolete("ID jako GUID, do usunięcia")]
        public Guid OrganizationId { get => organizationId; set => organizationId = value; }

        private int organizationIntId;
        /// <summary>
        /// Newtonsoft.Json reads and writes this int under the key OrganizationIdInt, not
        /// OrganizationID.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("OrganizationIdInt")]
        public int OrganizationID { get => organizationIntId; set => organizationIntId = value; }
    }
}
