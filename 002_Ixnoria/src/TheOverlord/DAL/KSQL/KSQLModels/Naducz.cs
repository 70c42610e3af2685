/*
 * Maps a KSQL main-database entity that exposes only its key, the ident column mapped to ID.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.KSQL.Interfaces;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;

public class Naducz : IKSQLMainDbEntity, IThirdPartyDataDbEntity
{
    [Column("ident")]
    public int ID { get; set; }
}
