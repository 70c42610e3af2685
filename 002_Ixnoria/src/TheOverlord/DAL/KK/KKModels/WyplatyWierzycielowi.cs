/*
 * WyplatyWierzycielowi is an Entity Framework entity tied to one Sprawy through the nullable
 * IdSprawy key. It also holds a link to a księga pieniężna entry, an amount, a date and two type
 * fields. As an IHistoryable, it builds a JSON snapshot of itself and a one-line text for history
 * records.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.Common;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using Ixnoria.TheOverlord.DAL.KK.Interfaces;

namespace Ixnoria.TheOverlord.DAL.KK.KKModels;

[Serializable]
public class WyplatyWierzycielowi : IKKMainDbEntity, IHistoryable, ISprawaLinkable
{
    [Description("Identyfikator spłaty na rzecz wierzycielowi")]
    [Column("id wyplaty wierzycielowi")]
    [Key]
    public int ID { get; set; }
    [Column("id sprawa")]
    [Description("Identyfikator sprawy, której występuje dana spłata na rzecz wierzyciela")]
    public int? IdSprawy { get; set; }
    /// <summary>
    /// IdKsiegaPieniezna has no ForeignKey or navigation here, so the model declares no
    /// relationship for it.
    /// </summary>
    [Description("Identyfikator wpisu w księdze pieniężnej, który jest powiązany z daną spłatą na rzecz wierzyciela")]
    public int? IdKsiegaPieniezna { get; set; }
    [Description("Data wypłaty wierzycielowi")]
    public DateTime? Data { get; set; }
    [Description("Kwota spłacona na rzecz wierzycielowi")]
    public double? Kwota { get; set; }
    [Description("Typ wypłaty wierzycielowi")]
    [Column("typ wyplaty")]
    public short? TypWyplaty { get; set; }
    [Column("rodzaj")]
    [Description("Rodzaj wypłaty wierzycielowi")]
    public string Rodzaj { get; set; }
    /// <summary>
    /// IdDluznik and IdWierzyciel are mapped by convention to columns of their own names, and this
    /// class declares no navigation for them.
    /// </summary>
    public int? IdDluznik { get; set; }
    public int? IdWierzyciel { get; set; }
    [IgnoreDuringDFS]
    [IgnoreDuringCopying]
    [ForeignKey("IdSprawy")]
    [InverseProperty("WyplatyWierzycielowiNavigation")]
    public virtual Sprawy IdSprawaNavigation { get; set; }

    /// <summary>
    /// The JSON comes straight from FlatCopyCreator.SerializeFlatCopy, which is given this
    /// instance, so the class adds nothing to the output.
    /// </summary>
    public string GetJsonForIxnoriaDbHistory()
    {
        return FlatCopyCreator.SerializeFlatCopy(this);
    }

    public string GetDescriptionForThirdPartyDbHistory()
    {
        // The interpolated value is this entity's own ID, not IdSprawy, so ID 15 yields "Dodano
        // wypłatę dla wierzyciela w sprawie o id = 15".
        return $"Dodano wypłatę dla wierzyciela w sprawie o id = {ID}";
    }
}
