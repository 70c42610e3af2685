/*
 * Linking entity pairing one Wierzytelnosc with one Dluznik through two required int keys and
 * their navigation objects.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Ixnoria.TheOverlord.DAL.Common.Helpers;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;

public class WierzytelnoscDluznika : Ixnoria.TheOverlord.DAL.KSQL.Interfaces.IKSQLMainDbEntity, Ixnoria.Common.Shared.Abstractions.TheOverlord.IThirdPartyDataDbEntity
{
    [Column("ident")]
    public int ID { get; set; }

    public int IdWierzytelnosci { get; set; }

    public int IdDluznika { get; set; }

    /// <summary>
    /// The null! initializers only silence nullable warnings; both references stay null until
    /// assigned or loaded.
    /// </summary>
    [IgnoreDuringCopying]
    public virtual Dluznik IdDluznikaNavigation { get; set; } = null!;

    [IgnoreDuringCopying]
    public virtual Wierzytelnosc IdWierzytelnosciNavigation { get; set; } = null!;
}
