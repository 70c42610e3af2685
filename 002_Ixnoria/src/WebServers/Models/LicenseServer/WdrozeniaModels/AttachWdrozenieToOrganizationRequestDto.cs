/*
 * Has the same members as AttachWdrozenieToOrganizationDto, including the renamed JSON key. None
 * of the ids are nullable, so an unset int id is 0.
 */
using System;

namespace Ixnoria.WebServers.Models.LicenseServer.WdrozeniaModels
{
    [Serializable]
    public class AttachWdrozenieToOrganizationRequestDto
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
        /// Newtonsoft.Json maps this int to the JSON key OrganizationIdInt, so payloads must use
        /// that name for the int organization id.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("OrganizationIdInt")]
        public int OrganizationID { get => organizationIntId; set => organizationIntId = value; }
    }
}
