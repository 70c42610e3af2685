/*
 * Wierzyciele is an Entity Framework entity whose data annotations map each property to a column,
 * some under spaced names. It links a row to one Sprawy and one Osoby through nullable foreign
 * keys. Both links are optional, so a null key leaves its navigation empty.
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
public class Wierzyciele : IKKMainDbEntity, ISprawaLinkable
{
    /// <summary>
    /// Column renames the key to "id wierzyciele", so queries use that spaced name and not "ID".
    /// </summary>
    [Column("id wierzyciele")]
    [Key]
    [Description("Identyfikator wierzyciela")]
    public int ID { get; set; }
    [Description("Identyfikator sprawy, w której dany wierzyciel występuje")]
    [Column("id sprawa")]
    public int? IdSprawy { get; set; }
    [Description("identyfikator wpisu w tabeli osoby, zawierającego dane osobowe wierzyciela")]
    public int? IdOsoba { get; set; }
    [Description("Informacja czy dany wierzyciel jest zwolniony od kosztów")]
    public bool? ZwolnienieOdKosztowSadowychKomorniczych { get; set; }
    /// <summary>
    /// InverseProperty pairs this reference with the WierzycieleNavigation member on Sprawy, and
    /// ForeignKey ties it to IdSprawy.
    /// </summary>
    [IgnoreDuringDFS]
    [IgnoreDuringCopying]
    [InverseProperty("WierzycieleNavigation")]
    [ForeignKey("IdSprawy")]
    public virtual Sprawy IdSprawaNavigation { get; set; }
    /// <summary>
    /// Unlike IdSprawaNavigation, this reference carries IgnoreDuringCopying but not
    /// IgnoreDuringDFS.
    /// </summary>
    [InverseProperty("WierzycieleNavigation")]
    [IgnoreDuringCopying]
    [ForeignKey("IdOsoba")]
    public virtual Osoby OsobyNavigation { get; set; }
}
