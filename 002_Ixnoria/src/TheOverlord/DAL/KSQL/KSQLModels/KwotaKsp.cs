/*
 * Maps a row that ties a Kwota to a Ksp record on a DataSplaty date, carrying decimal Kwota,
 * Odsetki and NalOds values.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.KSQL.Interfaces;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;

public class KwotaKsp : IKSQLMainDbEntity, IThirdPartyDataDbEntity
{
    [Column("ident")]
    public int ID { get; set; }

    public int? IdKwoty { get; set; }

    public int? IdKsp { get; set; }

    public DateTime DataSplaty { get; set; }

    public decimal Kwota { get; set; }

    public decimal Odsetki { get; set; }

    public decimal NalOds { get; set; }

    /// <summary>
    /// Only the Kwota side has a navigation; IdKsp stays a bare nullable key.
    /// </summary>
    [IgnoreDuringCopying]
    public virtual Kwota IdKwotyNavigation { get; set; }
}
