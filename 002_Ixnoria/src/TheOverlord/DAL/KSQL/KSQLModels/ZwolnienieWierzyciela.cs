/*
 * Join row that links one Wierzyciel to one Zwolnienie and forms the inverse side of
 * Zwolnienie.ZwolnienieWierzyciela.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.KSQL.Interfaces;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;

public class ZwolnienieWierzyciela : IKSQLMainDbEntity
{
    [Column("ident")]
    public int ID { get; set; }

    public int IdWierzyciela { get; set; }

    public int IdZwolnienia { get; set; }

    /// <summary>
    /// Both navigation properties are virtual and carry IgnoreDuringCopying, unlike the three
    /// scalar key columns.
    /// </summary>
    [IgnoreDuringCopying]
    public virtual Wierzyciel IdWierzycielaNavigation { get; set; } = null!;

    [IgnoreDuringCopying]
    public virtual Zwolnienie IdZwolnieniaNavigation { get; set; } = null!;
}
