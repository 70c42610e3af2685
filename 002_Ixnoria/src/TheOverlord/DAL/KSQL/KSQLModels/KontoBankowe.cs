/*
 * Maps a bank account row that belongs to one Bank and may name a default correspondence address.
 * It also exposes collections of rows in other tables that point back to this account. The scalar
 * properties hold the keys; every navigation and collection carries IgnoreDuringCopying, and the
 * scalar properties do not.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.KSQL.Interfaces;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;

public class KontoBankowe : IKSQLMainDbEntity, IKSQLDbEntity, IDbEntity, IID, IThirdPartyDataDbEntity
{
    [Column("ident")]
    public int ID { get; set; }

    public int IdBanku { get; set; }

    /// <summary>
    /// Nullable, so an account may have no default address, and DomyslnyAdresNavigation is then
    /// null as well.
    /// </summary>
    public int? DomyslnyAdres { get; set; }

    public string? NazwaBanku2 { get; set; }

    public string NrKontaBankowego { get; set; } = null!;

    public DateTime? DataKoncowa { get; set; }

    [IgnoreDuringCopying]
    public virtual AdresDoKorespondencji? DomyslnyAdresNavigation { get; set; }

    [IgnoreDuringCopying]
    public virtual Bank IdBankuNavigation { get; set; } = null!;

    /// <summary>
    /// Each collection starts as an empty HashSet, so it is not null on a new instance.
    /// </summary>
    [IgnoreDuringCopying]
    public virtual ICollection<KontoDluznika> KontoDluznika { get; set; } = new HashSet<KontoDluznika>();

    [IgnoreDuringCopying]
    public virtual ICollection<KontoUczestnika> KontoUczestnika { get; set; } = new HashSet<KontoUczestnika>();

    [IgnoreDuringCopying]
    public virtual ICollection<Pelnomocnictwo> Pelnomocnictwo { get; set; } = new HashSet<Pelnomocnictwo>();

    [IgnoreDuringCopying]
    public virtual ICollection<PelnomocnictwoDl> PelnomocnictwoDl { get; set; } = new HashSet<PelnomocnictwoDl>();

    [IgnoreDuringCopying]
    public virtual ICollection<PelnomocnikDl> PelnomocnikDl { get; set; } = new HashSet<PelnomocnikDl>();

    /// <summary>
    /// Pelnomocnik refers to this table through two different keys, so each key gets its own
    /// inverse collection; Wierzyciel below follows the same pattern.
    /// </summary>
    [IgnoreDuringCopying]
    public virtual ICollection<Pelnomocnik> PelnomocnikIdKontaNavigation { get; set; } = new HashSet<Pelnomocnik>();

    [IgnoreDuringCopying]
    public virtual ICollection<Pelnomocnik> PelnomocnikIdKontaZwrotNavigation { get; set; } = new HashSet<Pelnomocnik>();

    [IgnoreDuringCopying]
    public virtual ICollection<Wierzyciel> WierzycielIdKontaBankowegoNavigation { get; set; } = new HashSet<Wierzyciel>();

    [IgnoreDuringCopying]
    public virtual ICollection<Wierzyciel> WierzycielIdKontaZwrotNavigation { get; set; } = new HashSet<Wierzyciel>();
    [IgnoreDuringCopying]
    public virtual ICollection<KontaKancelarii> KontaKancelarii { get; set; } = new HashSet<KontaKancelarii>();
    /// <summary>
    /// NotMapped keeps this list out of the database mapping, and with no initializer it stays null
    /// until assigned.
    /// </summary>
    [IgnoreDuringCopying]
    [NotMapped] public List<PismoZajecie> PismoZajecieNavigation { get; set; }
}
