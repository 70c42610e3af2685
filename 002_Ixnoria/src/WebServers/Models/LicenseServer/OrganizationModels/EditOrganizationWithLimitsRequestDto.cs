/*
 * Request payload for editing an organization together with its licensed limits. It carries
 * obsolete Guid identifiers next to int ones, both for the organization and for the limits to
 * remove.
 */
using Ixnoria.WebServers.Models.LicenseServer.LicenseModels;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Ixnoria.WebServers.Models.LicenseServer.OrganizationModels;

public class EditOrganizationWithLimitsRequestDto
{
    [Obsolete("ID jako GUID, do usunięcia")]
    public Guid OrganizationId { get; set; }

    /// <summary>
    /// Serialized as OrganizationIdInt, so in JSON it stays apart from the Guid property whose name
    /// differs only in case.
    /// </summary>
    [JsonProperty("OrganizationIdInt")]
    public int OrganizationID { get; set; }

    public OrganizationSimple OrganizationData { get; set; }

    public List<LicensedCzynnoscLimit> LimitsToAdd { get; set; }

    [Obsolete("ID jako GUID, do usunięcia")]
    public List<Guid> LimitsToRemove { get; set; }

    public List<int> LimitsToRemoveIds { get; set; }
}
