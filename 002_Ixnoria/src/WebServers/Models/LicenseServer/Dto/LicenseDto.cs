/*
 * Carries a license across the web-server boundary as a serializable object built from a domain
 * License. It also implements the license, identity and history interfaces, so shared code can
 * treat it like the entity. Explicit interface members map the int ID, the IsDeleted flag and the
 * typed History list onto what IIdentifiable and IHavingHistory expect.
 */
using System;
using System.Collections.Generic;
using Ixnoria.Common.Shared.Abstractions;
using Ixnoria.Domain.Abstractions.Common;
using Ixnoria.Domain.Abstractions.LicenseServer.Common;
using Ixnoria.Domain.Abstractions.LicenseServer.Licenses;
using Ixnoria.WebServers.Models.LicenseServer.HistoryModels;
using Ixnoria.WebServers.Models.LicenseServer.LicenseModels;
using Newtonsoft.Json;

namespace Ixnoria.WebServers.Models.LicenseServer.Dto;

[Serializable]
public class LicenseDto : ILicenseInfo, ILicenseRestrictions, IEntity<int>, IIdentifiable<int>, IHavingHistory
{
    public LicenseDto()
    {
    }

    /// <summary>
    /// Reads license.Organization and license.Software directly, so a License missing either one
    /// throws NullReferenceException before the DTO is filled.
    /// </summary>
    public LicenseDto(License license)
    {
        Id = license.Id;
        ID = license.ID;
        OrganizationId = license.Organization.Id;
        SoftwareId = license.Software.Id;
        IsDeleted = license.IsDeleted;
        OrganizationName = license.OrganizationName;
        SoftwareName = license.SoftwareName;
        ExpirationTime = license.ExpirationTime;
        Amount = license.Amount;
        Cases = license.Cases;
        IsSuspended = license.IsSuspended;
        Type = license.Type;
        History = license.History;
    }

    /// <summary>
    /// ID jako GUID, do usunięcia
    /// </summary>
    [Obsolete("ID jako GUID, do usunięcia")]
    public Guid Id { get; set; }
    /// <summary>
    /// ID jako GUID, do usunięcia
    /// </summary>
    [Obsolete("ID jako GUID, do usunięcia")]
    public Guid OrganizationId { get; set; }

    /// <summary>
    /// Serialized under the name IdInt, which keeps it apart in JSON from the Guid Id property
    /// whose name differs only by case.
    /// </summary>
    [JsonProperty("IdInt")]
    public int ID { get; set; }
    [JsonProperty("OrganizationIdInt")]
    public int OrganizationID { get; set; }
    public Guid SoftwareId { get; set; }
    public bool IsDeleted { get; set; }
    public string OrganizationName { get; set; }
    public string SoftwareName { get; set; }
    public DateTime ExpirationTime { get; set; }
    public int Amount { get; set; }

    /// <summary>
    /// Do wyrzucenia niedługo. Informacje o limitach powinny być zawarte w czynnościach licencyjnych przypisanych do organizacji
    /// </summary>
    [Obsolete("Do wyrzucenia niedługo. Informacje o limitach powinny być zawarte w czynnościach licencyjnych przypisanych do organizacji")]
    public int? Cases { get; set; }
    public bool IsSuspended { get; set; }
    public ELicenseType Type { get; set; }
    public List<HistoryUnit<LicenseParams>> History { get; set; }
    /// <summary>
    /// Hidden from JSON. It gives IHavingHistory the same list as History, seen as an IEnumerable
    /// of IHistoryUnit.
    /// </summary>
    [JsonIgnore]
    IEnumerable<IHistoryUnit> IHavingHistory.History => History;
    [JsonIgnore]
    bool IHavingHistory.IsMarkedAsDeleted => IsDeleted;
    /// <summary>
    /// Callers of IIdentifiable&lt;int&gt; get the int ID here, not the obsolete Guid Id.
    /// </summary>
    int IIdentifiable<int>.Id => ID;
}
