/*
 * Maps one row keyed by ident. It implements only IKSQLMainDbEntity, so it provides neither
 * history method.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.KSQL.Interfaces;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;

public class PismoZajecie: IKSQLMainDbEntity
{
    [Column("ident")]
    public int ID { get; set; }

    public DateTime? DataWyslania { get; set; }

    public int? IdKontaBankowego { get; set; }

    /// <summary>
    /// Guid is a string property here, not System.Guid, so no format is enforced on its value.
    /// </summary>
    public string Guid { get; set; }

    public DateTime? DataNotyfikacji { get; set; }

    public DateTime? DataOdpowiedzi { get; set; }

    public string KodOgnivo { get; set; }

    public short? TypKir { get; set; }

    public int? IdAdresataPisma { get; set; }

    /// <summary>
    /// KontoBankoweNavigation is NotMapped, so IdKontaBankowego does not fill it. It stays null
    /// unless code sets it.
    /// </summary>
    [IgnoreDuringCopying, NotMapped]
    public KontoBankowe KontoBankoweNavigation { get; set; }
}
