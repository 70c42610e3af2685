/*
 * Maps a row that may point to one Sprawa: the nullable IdSprawy column holds the key, and
 * IdSprawyNavigation holds the linked object.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using Ixnoria.TheOverlord.DAL.KSQL.Interfaces;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;

public class KolejnoscSplat : IKSQLMainDbEntity, IKSQLDbEntity, IDbEntity, IID, IThirdPartyDataDbEntity, ISprawaLinkable
{
    [Column("ident")]
    public int ID { get; set; }

    /// <summary>
    /// Null leaves the row unlinked.
    /// </summary>
    public int? IdSprawy { get; set; }

    [IgnoreDuringCopying]
    public virtual Sprawa? IdSprawyNavigation { get; set; }
}
