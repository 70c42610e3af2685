/*
 * Entity holding two keys into Uczestnik, the required IdPobierajacego and the optional
 * IdWyplacajacego, plus an int Typ and a collection of WynagrodzenieDluznika rows.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using Ixnoria.TheOverlord.DAL.Common.Helpers;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;

public class Wynagrodzenie : Ixnoria.TheOverlord.DAL.KSQL.Interfaces.IKSQLMainDbEntity, Ixnoria.Common.Shared.Abstractions.TheOverlord.IThirdPartyDataDbEntity
{
    [Column("ident")]
    public int ID { get; set; }

    public int? IdWyplacajacego { get; set; }

    public int IdPobierajacego { get; set; }

    public int Typ { get; set; }

    /// <summary>
    /// Both navigations target Uczestnik and differ only by their keys; null! here just silences
    /// the nullable warning.
    /// </summary>
    [IgnoreDuringCopying]
    public virtual Uczestnik IdPobierajacegoNavigation { get; set; } = null!;

    [IgnoreDuringCopying]
    public virtual Uczestnik? IdWyplacajacegoNavigation { get; set; }

    /// <summary>
    /// Starts as an empty HashSet, so a new instance never needs a null check before adding.
    /// </summary>
    [IgnoreDuringCopying]
    public virtual ICollection<WynagrodzenieDluznika> WynagrodzenieDluznika { get; set; } = new HashSet<WynagrodzenieDluznika>();
}
