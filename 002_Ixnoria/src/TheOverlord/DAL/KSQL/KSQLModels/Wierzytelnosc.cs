/*
 * Entity with an int Typ and an optional key, Id3dlu, to a Uczestnik. Two collections reach the
 * linking rows WierzytelnoscDluznika and WierzytelnoscUczestnika, each of which points back here
 * through IdWierzytelnosci.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using Ixnoria.TheOverlord.DAL.Common.Helpers;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;

public class Wierzytelnosc : Ixnoria.TheOverlord.DAL.KSQL.Interfaces.IKSQLMainDbEntity, Ixnoria.Common.Shared.Abstractions.TheOverlord.IThirdPartyDataDbEntity
{
    [Column("ident")]
    public int ID { get; set; }

    public int? Id3dlu { get; set; }

    public int Typ { get; set; }

    [IgnoreDuringCopying]
    public virtual Uczestnik? Id3dluNavigation { get; set; }

    /// <summary>
    /// These collections start as empty HashSets rather than null, so they can be filled at once.
    /// </summary>
    [IgnoreDuringCopying]
    public virtual ICollection<WierzytelnoscDluznika> WierzytelnoscDluznika { get; set; } = new HashSet<WierzytelnoscDluznika>();

    [IgnoreDuringCopying]
    public virtual ICollection<WierzytelnoscUczestnika> WierzytelnoscUczestnika { get; set; } = new HashSet<WierzytelnoscUczestnika>();
}
