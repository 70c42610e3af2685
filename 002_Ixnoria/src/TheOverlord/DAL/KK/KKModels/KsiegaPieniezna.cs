/*
 * Holds one ledger entry as an Entity Framework entity, with amounts, dates and payer codes stored
 * in columns and four navigation properties linking it to Sprawy, Dluznicy, Osoby and
 * PobraneKosztyEgzekucji. The integer payer code is also exposed as a typed enum through a
 * computed property that is not stored. Several unmapped flags keep in-memory state about storno
 * and rebooking that never reaches the database. Two methods supply history text and a flat JSON
 * copy for the history interfaces the class implements.
 */
namespace Ixnoria.TheOverlord.DAL.KK.KKModels;

using Ixnoria.Common.Shared.Abstractions;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.TheOverlord.DAL.Common;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using Ixnoria.TheOverlord.DAL.KK.Interfaces;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

[Serializable]
public class KsiegaPieniezna : IKKMainDbEntity, IHistoryable, ISprawaLinkable
{
    /// <summary>
    /// The key maps to a column whose name contains spaces, so the Column attribute is required;
    /// properties without one map to a column named after the property by Entity Framework
    /// convention.
    /// </summary>
    [Description("Identyfikator wpisu w księdze pieniężnej")]
    [Column("id ksiega pieniezna")]
    [Key]
    public int ID
    {
        get => field;
        set => field = value;
    }

    /// <summary>
    /// Nullable, so an entry can exist without a linked Sprawy row; IdSprawaNavigation uses this
    /// value as its foreign key.
    /// </summary>
    [Description("Identyfikator sprawy, w której występuje dany wpis w księdze pieniężnej")]
    [Column("id sprawa")]
    public int? IdSprawy
    {
        get => field;
        set => field = value;
    }

    [Description("Data księgowania wpisu w księdze pieniężnej")]
    public DateTime? DataKsiegowania
    {
        get => field;
        set => field = value;
    }

    [Description("Treść operacji wpisu w księdze pieniężnej")]
    public string? TrescOperacji
    {
        get => field;
        set => field = value;
    }

    [Description("Data wpłaty wpisu w księdze pieniężnej")]
    public DateTime? DataWplaty
    {
        get => field;
        set => field = value;
    }

    [Description("Suma przychodu w danym wpisie w księdze pieniężnejj")]
    public double? SumaPrzychodu
    {
        get => field;
        set => field = value;
    }

    [Description("Kwota zwrotu zaliczki w danym wpisie w księdze pieniężnej")]
    public double? ZwrotZaliczki
    {
        get => field;
        set => field = value;
    }

    [Description("Typ osoby wpłacającej w danym wpisie w księdze pieniężnej")]
    public int? KtoWplaca
    {
        get => field;
        set => field = value;
    }

    [Description("Suma pieniędzy wpłaconych na rzecz sądu w danym wpisie księgi pieniężnej")]
    public double? Sad
    {
        get => field;
        set => field = value;
    }

    /// <summary>
    /// Unlike most fields here, this and RozlStornoRok are non-nullable, so a new instance holds 0
    /// for both until they are set.
    /// </summary>
    [Description("Id wpisu, którego storno rozlicza dany wpis")]
    public int RozlStornoNr
    {
        get => field;
        set => field = value;
    }

    [Description("Rok wpisu, którego storno rozlicza dany wpis")]
    public short RozlStornoRok
    {
        get => field;
        set => field = value;
    }

    [Description("Identyfikator dłużnika powiązanego z wpisem w księdze pieniężnej")]
    public int? IdDluznik
    {
        get => field;
        set => field = value;
    }

    [Description("Identyfikator uczestnika wpłacającego w danym wpisie w księdze pieniężnej")]
    public int? IdOsobaWplacajaca
    {
        get => field;
        set => field = value;
    }

    [Description("Numer księgi pieniężnej")]
    public int? NumerKsiegi
    {
        get => field;
        set => field = value;
    }

    [Description("Rok księgi pieniężnej")]
    public short? RokKsiegi
    {
        get => field;
        set => field = value;
    }

    public short? RodzajWplaty
    {
        get => field;
        set => field = value;
    }

    public double? Wierzyciel
    {
        get => field;
        set => field = value;
    }

    public double? WydatkiGotowkowe
    {
        get => field;
        set => field = value;
    }

    public double? SumaRozchodu
    {
        get => field;
        set => field = value;
    }

    public double? OplataStosunkowa
    {
        get => field;
        set => field = value;
    }

    public string? WprOper
    {
        get => field;
        set => field = value;
    }

    public int? IdWierzyciel
    {
        get => field;
        set => field = value;
    }

    /// <summary>
    /// ForeignKey names the scalar id that stores the link, and InverseProperty pairs this
    /// reference with the collection on the other type, so both sides describe one relationship.
    /// </summary>
    [ForeignKey(nameof(IdSprawy)), InverseProperty(nameof(Sprawy.KsiegiPieniezneNavigation))]
    [Common.Helpers.IgnoreDuringCopying]
    [IgnoreDuringDFS]
    public virtual Sprawy? IdSprawaNavigation
    {
        get => field;
        set => field = value;
    }

    /// <summary>
    /// No ForeignKey is given here, so the key for this link lives on PobraneKosztyEgzekucji, whose
    /// IdKsiegaPienieznaNavigation points back to this entry.
    /// </summary>
    [InverseProperty(nameof(PobraneKosztyEgzekucji.IdKsiegaPienieznaNavigation))]
    [Common.Helpers.IgnoreDuringCopying]
    [IgnoreDuringDFS]
    public virtual PobraneKosztyEgzekucji? PobraneKosztyEgzekucjiNavigation
    {
        get => field;
        set => field = value;
    }

    [ForeignKey(nameof(IdDluznik)), InverseProperty(nameof(Dluznicy.KsiegiPieniezneNavigation))]
    [Common.Helpers.IgnoreDuringCopying]
    [IgnoreDuringDFS]
    public virtual Dluznicy? IdDluznikNavigation
    {
        get => field;
        set => field = value;
    }

    [ForeignKey(nameof(IdOsobaWplacajaca)), InverseProperty(nameof(Osoby.KsiegaPienieznaNavigation))]
    [Common.Helpers.IgnoreDuringCopying]
    [IgnoreDuringDFS]
    public virtual Osoby? IdOsobaWplacajacaNavigation
    {
        get => field;
        set => field = value;
    }

    /// <summary>
    /// Not stored; reads and writes both go through KtoWplaca, so this is only a typed view of that
    /// column.
    /// </summary>
    [NotMapped]
    [Common.Helpers.IgnoreDuringCopying]
    public EKtoWplacaKK? KtoWplacaProcessed
    {
        // A null value and an integer with no matching EKtoWplacaKK member both read as null, so
        // writing the read value back clears an unknown stored code.
        get =>
            KtoWplaca is null || !Enum.IsDefined(typeof(EKtoWplacaKK), KtoWplaca.Value)
                ? default(EKtoWplacaKK?)
                : (EKtoWplacaKK)KtoWplaca.Value;

        set
        {
            if (value == null)
            {
                KtoWplaca = null;
            }
            else
            {
                // Stores the enum's underlying integer, the same number the getter casts back.
                KtoWplaca = ((int)(value!.Value));
            }
        }
    }

    /// <summary>
    /// Unmapped flags like this one live only on the in-memory object and start from their
    /// initializer values on every new instance.
    /// </summary>
    [NotMapped]
    public bool IsRozksiegowanie
    {
        get;
        set;
    } = false;

    [NotMapped]
    public ETypRozksiegowania TypRozksiegowania { get; set; }

    [NotMapped]
    public int? IdRozksiegowanaPozycja_Truly { get; set; }

    /// <summary>
    /// Carries the same IgnoreDuringCopying marker as the navigation properties, while the matching
    /// IdRozksiegowanaPozycja_Truly above does not.
    /// </summary>
    [NotMapped, Common.Helpers.IgnoreDuringCopying]
    public KsiegaPieniezna? RozksiegowanaPozycja_Truly { get; set; }

    [NotMapped]
    public bool IsPozycjaStornowana { get; set; } = false;

    /// <summary>
    /// Starts true on every instance, including ones created with new, since nothing in this class
    /// changes it.
    /// </summary>
    [NotMapped]
    public bool IsDownloadedFromDB { get; set; } = true;

    [NotMapped]
    public bool NiezidentyfikowanyWpis { get; set; } = false;

    /// <summary>
    /// Uses only ID, so an instance that has not been given a key yet reports 0.
    /// </summary>
    public string GetDescriptionForThirdPartyDbHistory()
        => $"Dodano do systemu alimenty KK o numerze wewnętrznym {ID}.";

    /// <summary>
    /// Passes the whole instance to FlatCopyCreator.SerializeFlatCopy, so what the JSON contains is
    /// decided there.
    /// </summary>
    public string GetJsonForIxnoriaDbHistory() => FlatCopyCreator.SerializeFlatCopy(this);
}
