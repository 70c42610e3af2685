/*
 * Serializable data shapes for a pending change to a bailiff's record. The base type carries
 * contact, appointment, address and case-count data, and the derived type adds record and
 * organization identifiers in both obsolete Guid and int form. SprawyCount and its dated subclass
 * are immutable count snapshots, set only through their constructors.
 */
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.WebServers.Models.LicenseServer.OrganizationModels.SprawyKomornicze;

namespace Ixnoria.WebServers.Models.LicenseServer.PendingBailiffChanges;

[Serializable]
public class PendingBailiffChange
{
    public PendingBailiffChange()
    {
    }

    /// <summary>
    /// Every property is virtual, so subclasses or proxies can override any of them.
    /// </summary>
    public virtual EMelnotor ThirdPartyProgram { get; set; }

    public virtual EDBProvider DbProvider { get; set; }

    public virtual BailiffName? NazwaKomornika { get; set; }

    public virtual string Nip { get; set; }

    public virtual string Pesel { get; set; }

    public virtual string Email { get; set; }

    public virtual string NrTelefonu { get; set; }

    public virtual DateTime? DataPowolania { get; set; }

    public virtual string PelnaRozszerzonaNazwaKancelarii { get; set; }

    public virtual string SadApelacyjny { get; set; }

    public virtual AdresSimple Adres { get; set; }

    /// <summary>
    /// The per-year totals are obsolete, and the attribute points to the per-day list
    /// SprawyKomorniczeCount as the member to use instead.
    /// </summary>
    [Obsolete("Powinniśmy używać SprawyKomorniczeCount")]
    public virtual SprawyCount SprawyCurrentYear { get; set; }

    [Obsolete("Powinniśmy używać SprawyKomorniczeCount")]
    public virtual SprawyCount SprawyLastYear { get; set; }

    public virtual List<SprawyCountSingleDay> SprawyKomorniczeCount { get; set; }
}

[Serializable]
public class PendingBailiffChangeWithIdentity : PendingBailiffChange
{
    /// <summary>
    /// Sets each identifier to Guid.Empty or 0. These match the runtime defaults, so an identity
    /// that was never assigned reads as empty or zero.
    /// </summary>
    public PendingBailiffChangeWithIdentity()
        : base()
    {
        Id = Guid.Empty;
        this.ID = 0;
        OrganizationId = Guid.Empty;
        this.OrganizationID = 0;
    }

    /// <summary>
    /// ID jako GUID, do usunięcia
    /// </summary>
    [Obsolete("ID jako GUID, do usunięcia")]
    public Guid Id
    {
        get;
        set;
    }
    /// <summary>
    /// Serialized as IdInt, which keeps it apart in JSON from the Guid Id, whose name differs only
    /// in case.
    /// </summary>
    [JsonProperty("IdInt")]
    public int ID { get; set; }
    /// <summary>
    /// ID jako GUID, do usunięcia
    /// </summary>
    [Obsolete("ID jako GUID, do usunięcia")]
    public Guid OrganizationId
    {
        get;
        set;
    }

    [JsonProperty("OrganizationIdInt")]
    public int OrganizationID { get; set; }
}

public class SprawyCount
{
    /// <summary>
    /// All values are fixed at construction. Year is nullable, so a count need not belong to a
    /// specific year.
    /// </summary>
    public SprawyCount(int count, ESprawyRange range, int? year)
    {
        Count = count;
        Range = range;
        Year = year;
    }

    public int Count { get; }

    public ESprawyRange Range { get; }

    public int? Year { get; }
}

public class SprawyCountDated : SprawyCount
{
    /// <summary>
    /// Records when the count was taken and passes the other values to the base constructor.
    /// </summary>
    public SprawyCountDated(int count, ESprawyRange range, int? year, DateTime creationTime) : base(count, range, year)
    {
        CreationTime = creationTime;
    }

    public DateTime CreationTime { get; }
}
