/*
 * Linking entity pairing one Uczestnik with one Wierzytelnosc through two required int keys, each
 * with its navigation object.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Ixnoria.TheOverlord.DAL.Common.Helpers;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;

public class WierzytelnoscUczestnika : Ixnoria.TheOverlord.DAL.KSQL.Interfaces.IKSQLMainDbEntity, Ixnoria.Common.Shared.Abstractions.TheOverlord.IThirdPartyDataDbEntity
{
    [Column("ident")]
    public int ID { get; set; }

    public int IdUczestnika { get; set; }

    public int IdWierzytelnosci { get; set; }

    /// <summary>
    /// The null! initializers only silence nullable warnings; both references stay null until
    /// assigned or loaded.
    /// </summary>
    [IgnoreDuringCopying]
    public virtual Uczestnik IdUczestnikaNavigation { get; set; } = null!;

    [IgnoreDuringCopying]
    public virtual Wierzytelnosc IdWierzytelnosciNavigation { get; set; } = null!;
}
