/*
 * Entity row tied to one Ksp through IdKsp, holding two name strings and a decimal amount.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.KSQL.Interfaces;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;

public class ZlecenieKsp : IKSQLMainDbEntity
{
    [Column("ident")]
    public int ID { get; set; }

    public int IdKsp { get; set; }

    public string Nazwa1 { get; set; } = null!;

    public string Nazwa2 { get; set; } = null!;

    public decimal Kwota { get; set; }

    /// <summary>
    /// The null! initializer suppresses nullable warnings, so the reference stays null until it is
    /// assigned or loaded.
    /// </summary>
    [IgnoreDuringCopying]
    public virtual Ksp IdKspNavigation { get; set; } = null!;
}
