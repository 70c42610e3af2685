/*
 * Zaleglosci is an Entity Framework entity linked to at most one Sprawy through the nullable
 * IdSprawy key. It holds a date and five separate nullable amounts. The key is renamed by Column
 * to "id zaleglosci".
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL;
using Ixnoria.TheOverlord.DAL.Common;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using Ixnoria.TheOverlord.DAL.KK.Interfaces;

namespace Ixnoria.TheOverlord.DAL.KK.KKModels;

[Serializable]
public class Zaleglosci : IKKMainDbEntity, ISprawaLinkable
{
    [Key]
    [Column("id zaleglosci")]
    [Description("Identyfikator danej zaległości")]
    public int ID { get; set; }
    [Column("id sprawa")]
    [Description("Identyfikator sprawy, w której występuje dana zaleegłość")]
    public int? IdSprawy { get; set; }
    [Description("Data powstania danej zaległości")]
    public DateTime? DataZaleglosci { get; set; }
    /// <summary>
    /// Each amount is its own nullable double, so a missing value stays null and is kept apart from
    /// 0. The class holds no total or sum across these fields.
    /// </summary>
    [Description("Kwota zaległości oprocentowanych")]
    public double? ZaleglosciOprocentowane { get; set; }
    [Description("Kwota zaległości nieoprocentowanych")]
    public double? ZaleglosciNioprocentowane { get; set; }
    [Description("Kwota zaległośći ZUS")]
    public double? ZaleglosciZus { get; set; }
    [Description("Kwota odsetek")]
    public double? Odsetki { get; set; }
    [Description("Kwota zaległości UWW")]
    public double? ZaleglosciUww { get; set; }
    /// <summary>
    /// InverseProperty pairs this reference with ZaleglosciNavigation on Sprawy, and it is marked
    /// with both IgnoreDuringDFS and IgnoreDuringCopying.
    /// </summary>
    [InverseProperty("ZaleglosciNavigation")]
    [IgnoreDuringDFS]
    [IgnoreDuringCopying]
    [ForeignKey("IdSprawy")]
    public virtual Sprawy IdSprawaNavigation { get; set; }
}
