/*
 * Entity for a row binding one required Uczestnik to an optional Sprawa, with optional keys to an
 * AdresDoKorespondencji and to two separate KontoBankowe rows. Each key has a matching navigation
 * property, and two collections hold the related Pelnomocnik and ZwolnienieWierzyciela rows.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using Ixnoria.TheOverlord.DAL.Common.Helpers;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;

public class Wierzyciel : Ixnoria.TheOverlord.DAL.KSQL.Interfaces.IUczestnik, Ixnoria.TheOverlord.DAL.KSQL.Interfaces.IKSQLMainDbEntity, Ixnoria.TheOverlord.DAL.Common.Interfaces.ISprawaLinkable
{
    [Column("ident")]
    public int ID { get; set; }

    public int? IdSprawy { get; set; }

    public int IdUczestnika { get; set; }

    /// <summary>
    /// These three keys are nullable, so a row can exist without an address or either account.
    /// </summary>
    public int? IdAdresuDoKorespondencji { get; set; }

    public int? IdKontaBankowego { get; set; }

    public int? IdKontaZwrot { get; set; }

    [IgnoreDuringCopying]
    public virtual AdresDoKorespondencji? IdAdresuDoKorespondencjiNavigation { get; set; }

    /// <summary>
    /// Both this and IdKontaZwrotNavigation target KontoBankowe; they are told apart only by their
    /// own key properties.
    /// </summary>
    [IgnoreDuringCopying]
    public virtual KontoBankowe? IdKontaBankowegoNavigation { get; set; }

    [IgnoreDuringCopying]
    public virtual KontoBankowe? IdKontaZwrotNavigation { get; set; }

    [IgnoreDuringCopying]
    public virtual Sprawa? IdSprawyNavigation { get; set; }

    [IgnoreDuringCopying]
    public virtual Uczestnik IdUczestnikaNavigation { get; set; } = null!;

    /// <summary>
    /// Both collections start as empty HashSets, so a new instance can be added to without a null
    /// check.
    /// </summary>
    [IgnoreDuringCopying]
    public virtual ICollection<Pelnomocnik> Pelnomocnik { get; set; } = new HashSet<Pelnomocnik>();

    [IgnoreDuringCopying]
    public virtual ICollection<ZwolnienieWierzyciela> ZwolnienieWierzyciela { get; set; } = new HashSet<ZwolnienieWierzyciela>();
}
