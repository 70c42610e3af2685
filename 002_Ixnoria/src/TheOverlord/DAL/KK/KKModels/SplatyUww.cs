/*
 * Maps one payment row to an entity linked to a case through IdSprawy and IdSprawaNavigation.
 * Amount, date, transfer method and type codes are held as raw nullable values, with no enum
 * conversion.
 */
namespace Ixnoria.TheOverlord.DAL.KK.KKModels;

using Ixnoria.TheOverlord.DAL.Common;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.KK.Interfaces;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

[Serializable]
public class SplatyUww : IKKMainDbEntity, ISprawaLinkable
{

    [Column("id")]
    [Description("Identyfikator spłaty UWW")]
    [Key]
    public int ID { get; set; }

    [Description("Identyfikator sprawy, w której występuje dana spłata UWW")]
    [Column("id sprawa")]
    public int? IdSprawy { get; set; }

    /// <summary>
    /// This is kept as a bare id with no navigation property.
    /// </summary>
    [Description("Identyfikator wpisu w  księdze pieniężnej, powiązanym z daną spłatą UWW")]
    public int? IdKsiegaPieniezna { get; set; }

    [Description("Data danej spłaty UWW")]
    public DateTime? Data { get; set; }

    [Description("Kwota danej spłaty UWW")]
    public double? Kwota { get; set; }

    /// <summary>
    /// Stored as an int, whereas the type properties below use byte and short.
    /// </summary>
    [Description("Sposób przekazania pieniędzy w danej spłacie UWW")]
    public int? SposobPrzekazania { get; set; }
    [Description("Typ danej spłaty UWW")]
    [Column("typ")]
    public byte? Typ { get; set; }
    /// <summary>
    /// This points at the same "typ" column as Typ, exposing it as a short instead of a byte.
    /// </summary>
    [Description("Typ danej spłaty UWW")]
    [Column("typ")]
    public short? TypShort { get; set; }

    [Description("Rodzaj danej spłaty UWW")]
    [Column("rodzaj")]
    public string Rodzaj { get; set; }

    /// <summary>
    /// Excluded from copying and DFS by the same attributes as the other navigations in these
    /// models.
    /// </summary>
    [ForeignKey("IdSprawy")]
    [InverseProperty("SplatyUwwNavigation")]
    [IgnoreDuringCopying]
    [IgnoreDuringDFS]
    public virtual Sprawy IdSprawaNavigation { get; set; }

}
