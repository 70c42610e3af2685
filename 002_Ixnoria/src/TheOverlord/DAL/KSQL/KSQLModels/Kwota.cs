/*
 * Maps an amount row that can belong to a Sprawa and a Tytul through nullable keys. Each amount
 * has a type code, a decimal value and a due date, and it owns collections of KwotaKsp, Odsetki
 * and StanKwoty rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using Ixnoria.TheOverlord.DAL.KSQL.Interfaces;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;

public class Kwota : IKSQLMainDbEntity, IThirdPartyDataDbEntity, ISprawaLinkable
{
    /// <summary>
    /// Each child collection starts as an empty HashSet, so a new instance can be iterated or added
    /// to without null checks.
    /// </summary>
    public Kwota()
    {
        KwotaKsp = new HashSet<KwotaKsp>();
        Odsetki = new HashSet<Odsetki>();
        StanKwoty = new HashSet<StanKwoty>();
    }

    [Column("ident")]
    public int ID { get; set; }

    public int? IdSprawy { get; set; }

    /// <summary>
    /// 0 - Należna
    /// 1 - Uznana
    /// 2 - Dząd
    /// 3 - Stwierdzenie przez związek
    /// 5 - Inna
    /// </summary>
    public int TypKwoty { get; set; }

    /// <summary>
    /// Wartosc, TypKwoty and DataWymagalnosciKwoty are non-nullable, while IdSprawy, Waluta and
    /// IdTytulu may be null.
    /// </summary>
    public decimal Wartosc { get; set; }

    public DateTime DataWymagalnosciKwoty { get; set; }

    public int? Waluta { get; set; }

    public int? IdTytulu { get; set; }

    [IgnoreDuringCopying]
    public virtual Sprawa IdSprawyNavigation { get; set; }

    [IgnoreDuringCopying]
    public virtual Tytul IdTytuluNavigation { get; set; }

    /// <summary>
    /// Child collections are excluded from copying by the same attribute as the single navigations.
    /// </summary>
    [IgnoreDuringCopying]
    public virtual ICollection<KwotaKsp> KwotaKsp { get; set; }
    [IgnoreDuringCopying]
    public virtual ICollection<Odsetki> Odsetki { get; set; }
    [IgnoreDuringCopying]
    public virtual ICollection<StanKwoty> StanKwoty { get; set; }
}
