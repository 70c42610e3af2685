using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.Common;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using Ixnoria.TheOverlord.DAL.KK.Interfaces;

#nullable disable

namespace Ixnoria.TheOverlord.DAL.KK.KKModels;

/// <summary>
///     Spłaty ZUS
/// </summary>
[Serializable]
public class SplatyZus : IKKMainDbEntity, ISprawaLinkable
{
    /// <summary>
    ///     Identyfikator danej spłaty ZUS
    /// </summary>
    [System.ComponentModel.Description("Identyfikator danej spłaty ZUS")]
    [Column("id splaty zus")]
    [Key]
    public int ID { get; set; }

    /// <summary>
    ///     Identyfikator sprawy, w której występuje dana spłata ZUS
    /// </summary>
    [System.ComponentModel.Description("Identyfikator sprawy, w której występuje dana spłata ZUS")]
    [Column("id sprawa")]
    public int? IdSprawy { get; set; }

    /// <summary>
    ///     Identyfikator wpisu w  księdze pieniężnej, powiązanym z daną spłatą ZUS
    /// </summary>
    [System.ComponentModel.Description("Identyfikator wpisu w  księdze pieniężnej, powiązanym z daną spłatą ZUS")]
    public int? IdKsiegaPieniezna { get; set; }

    /// <summary>
    ///     Data danej spłaty ZUS
    /// </summary>
    [System.ComponentModel.Description("Data danej spłaty ZUS")]
    public DateTime? Data { get; set; }

    /// <summary>
    ///     Kwota danej spłaty ZUS
    /// </summary>
    [System.ComponentModel.Description("Kwota danej spłaty ZUS")]
    public double? Kwota { get; set; }

    /// <summary>
    ///     Sposób przekazania pieniędzy w danej spłacie ZUS
    /// </summary>
    [System.ComponentModel.Description("Sposób przekazania pieniędzy w danej spłacie ZUS")]
    public short? SposobPrzekazania { get; set; }

    /// <summary>
    ///     Rodzaj danej spłaty ZUS
    /// </summary>
    [System.ComponentModel.Description("Rodzaj danej spłaty ZUS")]
    [Column("rodzaj")]
    public string Rodzaj { get; set; }

    /// <summary>
    /// Navigation to the owning case, matched by InverseProperty to the collection on Sprawy and
    /// keyed by IdSprawy; since IdSprawy is nullable, this may be null for a repayment with no
    /// case. It is excluded from graph traversal and from copying, so walking or duplicating a
    /// repayment never pulls in its case and, through it, the case's other records, and a copy
    /// keeps only the IdSprawy value rather than a reference to the original case object.
    /// </summary>
    [InverseProperty("SplatyZusNavigation")]
    [ForeignKey("IdSprawy")]
    [IgnoreDuringDFS]
    [Common.Helpers.IgnoreDuringCopying]
    public virtual Sprawy IdSprawaNavigation { get; set; }
}
