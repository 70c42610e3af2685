/*
 * Links one Kancelaria to one KontoBankowe through two required foreign keys, each paired with a
 * navigation property.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.KSQL.Interfaces;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;

public class KontaKancelarii : IKSQLMainDbEntity, IKSQLDbEntity, IDbEntity, IID, IThirdPartyDataDbEntity
{
    /// <summary>
    /// ID is stored in the database column named ident rather than ID.
    /// </summary>
    [Column("ident")]
    public int ID { get; set; }

    public int IdKancelarii { get; set; }

    public int IdKontaBankowego { get; set; }

    /// <summary>
    /// Stored as an int, not a bool.
    /// </summary>
    public int Domyslne { get; set; }

    [IgnoreDuringCopying]
    public virtual Kancelaria IdKancelariiNavigation { get; set; } = null!;

    [IgnoreDuringCopying]
    public virtual KontoBankowe IdKontaBankowegoNavigation { get; set; } = null!;
}
