/*
 * Request body for editing an organization's limits: the limits to add, and the limits to remove
 * given by int ids, with obsolete GUID fields kept alongside.
 */
using System;
using System.Collections.Generic;
using Ixnoria.WebServers.Models.LicenseServer.LicenseModels;
using Newtonsoft.Json;

namespace Ixnoria.WebServers.Models.LicenseServer.LicensedCzynnosci;

public class EditLicensedCzynnosciLimitDto
{
    [Obsolete("ID jako GUID, do usunięcia")]
    public Guid OrganizationId { get; set; }

    /// <summary>
    /// Serialized under the JSON name OrganizationIdInt, not the property name.
    /// </summary>
    [JsonProperty("OrganizationIdInt")] public int OrganizationID { get; set; }
    public List<LicensedCzynnoscLimit> LimitsToAdd { get; set; }

    [Obsolete("ID jako GUID, do usunięcia")]
    public List<Guid> LimitsToRemove { get; set; }

    public List<int> LimitsToRemoveIds { get; set; }
}
