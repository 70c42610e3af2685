/*
 * Maps a row that links a Ksp record to an optional participant, with two nullable type codes and
 * a nullable IdSaduWpl. It also supplies two history hooks: an empty third-party description and a
 * flat JSON copy.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using Ixnoria.TheOverlord.DAL.KSQL.Interfaces;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;

public class KspWplacajacy : IKSQLMainDbEntity, IThirdPartyDataDbEntity, IHistoryable, IIxnoriaDbHistoryable, IMelnotorDbHistoryable
{
    /// <summary>
    /// The ident column is mapped to ID, as in the other KSQL models here.
    /// </summary>
    [Column("ident")]
    public int ID { get; set; }

    public int IdKsp { get; set; }

    public int? IdUczestnika { get; set; }

    /// <summary>
    /// 0- wnioskodawca, 1- dłużnik
    /// </summary>
    public int? Typ { get; set; }

    /// <summary>
    /// 0- niereprezentowani, 1- reprezentowani
    /// </summary>
    public int? Typ2 { get; set; }

    public int? IdSaduWpl { get; set; }

    /// <summary>
    /// Both navigations carry IgnoreDuringCopying, while the scalar columns do not.
    /// </summary>
    [IgnoreDuringCopying]
    public virtual Ksp IdKspNavigation { get; set; }

    [IgnoreDuringCopying]
    public virtual Uczestnik IdUczestnikaNavigation { get; set; }
    public string GetDescriptionForThirdPartyDbHistory()
    {
        // The third-party history description for this entity is always the empty string.
        return "";
    }

    public string GetJsonForIxnoriaDbHistory()
    {
        // Hands the whole entity to FlatCopyCreator and returns its serialized text.
        return FlatCopyCreator.SerializeFlatCopy(this);
    }
}
