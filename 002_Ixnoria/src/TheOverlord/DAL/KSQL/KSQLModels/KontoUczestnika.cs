/*
 * Links one Uczestnik to one KontoBankowe through two required integer keys, each backed by a
 * navigation property marked IgnoreDuringCopying.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.KSQL.Interfaces;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;

public class KontoUczestnika : IKSQLMainDbEntity, IKSQLDbEntity, IDbEntity, IID, IThirdPartyDataDbEntity
{
    /// <summary>
    /// ID maps to the database column ident rather than a column named ID.
    /// </summary>
    [Column("ident")]
    public int ID { get; set; }

    public int IdUczestnika { get; set; }

    public int IdKontaBankowego { get; set; }

    [IgnoreDuringCopying]
    public virtual KontoBankowe IdKontaBankowegoNavigation { get; set; } = null!;

    [IgnoreDuringCopying]
    public virtual Uczestnik IdUczestnikaNavigation { get; set; } = null!;
}
