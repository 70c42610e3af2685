/*
 * Serializable IService payload that links a service to an organization by obsolete Guid and int
 * identifiers, with IsActive false until it is set.
 */
using System;
using Ixnoria.Domain.Abstractions.LicenseServer.Service;
using Ixnoria.Domain.Abstractions.LicenseServer.Softwares;
using Newtonsoft.Json;

namespace Ixnoria.WebServers.Models.LicenseServer.ServiceModels;

[Serializable]
public class ServiceDto : IService
{
    [Obsolete("ID jako GUID, do usunięcia")]
    public Guid OrganizationId { get; set; }

    [JsonProperty("OrganizationIdInt")]
    public int OrganizationID { get; set; }
    
    public bool IsActive { get; set; } = false;
}
