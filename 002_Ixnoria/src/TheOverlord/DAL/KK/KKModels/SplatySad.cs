/*
 * Maps one payment row to an entity linked to a case through IdSprawy and the IdSprawaNavigation
 * reference, and GetID exposes the key through a method.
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
public class SplatySad : IKKMainDbEntity, ISprawaLinkable
{

    [Column("id splaty sad")]
    [Description("Identyfikator spłaty na rzecz sądu")]
    [Key]
    public int ID { get; set; }

    [Column("id sprawa")]
    [Description("Identyfikator sprawy, której występuje dana spłata na rzecz sądu")]
    public int? IdSprawy { get; set; }

    /// <summary>
    /// This is an optional reference held by id only, with no navigation property declared for it.
    /// </summary>
    [Description("Identyfikator wpisu w księdze pieniężnej, któy jest powiązany z daną spłatą na rzecz sądu")]
    public int? IdKsiegaPieniezna { get; set; }

    [Description("Kwota spłacona na rzecz sądu")]
    public double? Kwota { get; set; }

    [Description("Typ wypłaty w danej spłacie na rzecz sądu")]
    public short? TypWyplaty { get; set; }

    /// <summary>
    /// Unlike the other value columns, Data is non-nullable, so an unset value is
    /// DateTime.MinValue.
    /// </summary>
    [Column("data")]
    [Description("Data spłaty")]
    public DateTime Data { get; set; }

    [Column("rodzaj")]
    [Description("Rodzaj danej spłaty na rzecz sądu")]
    public string Rodzaj { get; set; }

    [ForeignKey("IdSprawy")]
    [IgnoreDuringCopying]
    [IgnoreDuringDFS]
    [InverseProperty("SplatySadNavigation")]
    public virtual Sprawy IdSprawaNavigation { get; set; }

    /// <summary>
    /// Returns the key unchanged, for callers that need the id through a method rather than the
    /// property.
    /// </summary>
    public int GetID()
    {
        return ID;
    }

}
