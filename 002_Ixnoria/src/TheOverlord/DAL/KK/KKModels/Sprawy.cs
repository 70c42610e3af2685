/*
 * Maps one row of a case table together with its related rows. Scalar properties hold numbering,
 * dates, paid sums and flags. The annotated collections join child rows back to this row through
 * their IdSprawaNavigation or IdSprawyNavigation properties. The NotMapped members carry extra
 * data outside the schema, and all of them start as null until a caller assigns them. The methods
 * turn the stored short type code, together with number, year and postfix, into a shared signature
 * object, pick the act from DataTaksy, produce two history texts, and build a reduced case view.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using Ixnoria.TheOverlord.DAL.KK.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixnoria.TheOverlord.DAL.KK.KKModels
{
    /// <summary>
    /// Marked serializable and implements four interfaces; the history-related methods at the end
    /// supply a short identity text and a JSON flat copy of the row.
    /// </summary>
    [Serializable]
    public class Sprawy : IKKMainDbEntity, ISprawa, IMelnotorDbHistoryable, IIxnoriaDbHistoryable
    {
        /// <summary>
        /// The column name contains a space, so this attribute, not the property name, decides the
        /// mapped column; renaming the property leaves the mapping intact, but changing the Column
        /// text would break it.
        /// </summary>
        [Description("Identyfikator sprawy.")]
        [Column("id sprawy")]
        [Key]
        public int ID { get; set; }

        /// <summary>
        /// Stored as a raw short code. GetTypSprawy and SetTypSprawy translate between this code
        /// and the shared enum through KKCommonEnumConverters, so callers working with the enum
        /// should go through those methods rather than write numbers here.
        /// </summary>
        [Description("Typ sprawy.")]
        public short? TypSprawy { get; set; }

        /// <summary>
        /// Nullable in the schema, but GetSygnatura reads NumerSprawy.Value, so a null here makes
        /// GetSygnatura, ToString and Convert throw InvalidOperationException.
        /// </summary>
        [Description("Numer sprawy.")]
        public int? NumerSprawy { get; set; }

        /// <summary>
        /// Same rule as NumerSprawy: GetSygnatura reads RokSprawy.Value, so a null year throws when
        /// a signature is built.
        /// </summary>
        [Description("Rok sprawy.")]
        public short? RokSprawy { get; set; }

        [Description("Stan sprawy.")]
        public short? SposobZamkniecia { get; set; }

        [Description("Data zawieszenia sprawy.")]
        public DateTime? DataZawieszenia { get; set; }

        [Description("Data zamknięcia sprawy.")]
        public DateTime? DataZamkniecia { get; set; }

        [Description("Data archiwizacji akt sprawy.")]
        public DateTime? DataArchiwizacji { get; set; }

        [Description("Data wpływu sprawy.")]
        public DateTime? DataWniosku { get; set; }

        /// <summary>
        /// GetUstawa passes this date to the act detector, so changing it can change which act the
        /// case is treated under.
        /// </summary>
        [Description("Data wszczęcia sprawy.")]
        public DateTime? DataTaksy { get; set; }

        [Description("Suma zaliczki wpłaconej przez wierzycieli.")]
        public double? ZaliczkaWplacona { get; set; }

        [Description("Suma opłat wpłaconych przez wierzycieli.")]
        public double? OplataWplacona { get; set; }

        [Description("Suma zaliczki wpłaconej przez sąd.")]
        public double? ZaliczkaSadWplacona { get; set; }

        [Description("Suma opłat wpłaconych przez sąd.")]
        public double? OplataSadWplacona { get; set; }

        /// <summary>
        /// GetSygnatura treats null, empty and whitespace-only values alike and passes null; any
        /// other value, such as "a", is passed unchanged.
        /// </summary>
        [Description("Litera po numerze sprawy w sygnaturze.")]
        public string? Postfix { get; set; }

        [Description("Informacja czy sprawa jest przekazana od jakiegoś organu.")]
        public int? RodzajWznowienia { get; set; }

        [Description("Informacja czy kolejność spłat jest indywidualnie ustalona dla sprawy.")]
        public bool? CzyIndKolejnosc { get; set; }

        [Description("Informacja czy sprawa jest z eSądu.")]
        public bool? SprawaEpu { get; set; }

        [Description("Informacja czy sprawa jest z rewiru.")]
        public bool? SprawaW { get; set; }

        [Description("Informacja czy sprawa jest z wyboru wierzyciela.")]
        public bool? ZWyboruWierz { get; set; }

        [Description("Ilość tomów akt sprawy.")]
        public int? IloscTomow { get; set; }

        [Description("Ustalone sposoby egzekucji w sprawie.")]
        public string? SposobyEgzekucji { get; set; }

        [Description("Czy sprawa posiada element zagraniczny")]
        public bool? Oz { get; set; }

        [Description("Format akt sprawy")]
        public short? KategoriaAkt { get; set; }

        [Description("Wybrana kategoria zaspokajania w sprawie")]
        public short? KategoriaZaspokajania { get; set; }

        [Description("")]
        public string? SymbolPracownik1 { get; set; }

        [Description("")]
        public string? SymbolPracownik2 { get; set; }

        [Description("")]
        public DateTime? DataPrzyjecia { get; set; }

        [Description("")]
        public DateTime? DataStanuSprawy { get; set; }

        [Description("")]
        public DateTime? DataWprSprawy { get; set; }

        [Description("")]
        public DateTime? DataOstZmiany { get; set; }

        [Description("")]
        public bool? WniosekKw { get; set; }

        [Description("")]
        public int? IdSprawaZabezp { get; set; }

        [Description("")]
        public int? IdIdentPelnMas { get; set; }

        [Description("")]
        public double? ZaliczkaSadWyplacona { get; set; }

        [Description("")]
        public double? OplataSadWyplacona { get; set; }

        [Description("")]
        public double? OplataZabezpieczenie { get; set; }

        [Description("")]
        public bool? NaliczajStosKpe { get; set; }

        [Description("")]
        public DateTime? DataZamkKom23 { get; set; }

        /// <summary>
        /// Navigation collections start unset and get no default, so they stay null unless the
        /// loader or a caller fills them. IgnoreDuringCopying lets copy helpers that honour it skip
        /// related rows. InverseProperty names the matching reference property on the child type,
        /// and virtual allows a proxy-based loader to override the property.
        /// </summary>
        [Ixnoria.TheOverlord.DAL.Common.Helpers.IgnoreDuringCopying]
        [InverseProperty("IdSprawaNavigation")]
        public virtual ICollection<DAL.KK.KKModels.KsiegaPieniezna> KsiegiPieniezneNavigation { get; set; }

        [InverseProperty("IdSprawaNavigation")]
        [Ixnoria.TheOverlord.DAL.Common.Helpers.IgnoreDuringCopying]
        public virtual ICollection<DAL.KK.KKModels.NaliczoneKosztyEgzekucji> NaliczoneKosztyEgzekucjiNavigation { get; set; }

        [Ixnoria.TheOverlord.DAL.Common.Helpers.IgnoreDuringCopying]
        [InverseProperty("IdSprawaNavigation")]
        public virtual ICollection<DAL.KK.KKModels.PobraneKosztyEgzekucji> PobraneKosztyEgzekucjiNavigation { get; set; }

        [Ixnoria.TheOverlord.DAL.Common.Helpers.IgnoreDuringCopying]
        [InverseProperty("IdSprawaNavigation")]
        public virtual ICollection<DAL.KK.KKModels.DecyzjeUww> DecyzjeUwwNavigation { get; set; }

        [InverseProperty("IdSprawaNavigation")]
        [Ixnoria.TheOverlord.DAL.Common.Helpers.IgnoreDuringCopying]
        public virtual ICollection<DAL.KK.KKModels.DecyzjeZus> DecyzjeZusNavigation { get; set; }

        [Ixnoria.TheOverlord.DAL.Common.Helpers.IgnoreDuringCopying]
        [InverseProperty("IdSprawaNavigation")]
        public virtual ICollection<DAL.KK.KKModels.Kolejnoscsprawa> KolejnoscSprawaNavigation { get; set; }

        [InverseProperty("IdSprawaNavigation")]
        [Ixnoria.TheOverlord.DAL.Common.Helpers.IgnoreDuringCopying]
        public virtual ICollection<DAL.KK.KKModels.KosztySadowe> KosztySadoweNavigation { get; set; }

        [Ixnoria.TheOverlord.DAL.Common.Helpers.IgnoreDuringCopying]
        [InverseProperty("IdSprawaNavigation")]
        public virtual ICollection<DAL.KK.KKModels.OprocentowaniaIndywidualne> OprocentowaniaIndywidualneNavigation { get; set; }

        [Ixnoria.TheOverlord.DAL.Common.Helpers.IgnoreDuringCopying]
        [InverseProperty("IdSprawaNavigation")]
        public virtual ICollection<DAL.KK.KKModels.Roszczenia> RoszczeniaCollectionNavigation { get; set; }

        [Ixnoria.TheOverlord.DAL.Common.Helpers.IgnoreDuringCopying]
        [InverseProperty("IdSprawaNavigation")]
        public virtual ICollection<DAL.KK.KKModels.WyplatyWierzycielowi> WyplatyWierzycielowiNavigation { get; set; }

        [InverseProperty("IdSprawaNavigation")]
        [Ixnoria.TheOverlord.DAL.Common.Helpers.IgnoreDuringCopying]
        public virtual ICollection<DAL.KK.KKModels.TytulyWykonawcze> TytulyWykonawczeNavigation { get; set; }

        [Ixnoria.TheOverlord.DAL.Common.Helpers.IgnoreDuringCopying]
        [InverseProperty("IdSprawaNavigation")]
        public virtual ICollection<DAL.KK.KKModels.SplatyUww> SplatyUwwNavigation { get; set; }

        [InverseProperty("IdSprawaNavigation")]
        [Ixnoria.TheOverlord.DAL.Common.Helpers.IgnoreDuringCopying]
        public virtual ICollection<DAL.KK.KKModels.SplatyZus> SplatyZusNavigation { get; set; }

        [InverseProperty("IdSprawaNavigation")]
        [Ixnoria.TheOverlord.DAL.Common.Helpers.IgnoreDuringCopying]
        public virtual ICollection<DAL.KK.KKModels.SplatySad> SplatySadNavigation { get; set; }

        [InverseProperty("IdSprawaNavigation")]
        [Ixnoria.TheOverlord.DAL.Common.Helpers.IgnoreDuringCopying]
        public virtual ICollection<DAL.KK.KKModels.Zaleglosci> ZaleglosciNavigation { get; set; }

        [InverseProperty("IdSprawaNavigation")]
        [Ixnoria.TheOverlord.DAL.Common.Helpers.IgnoreDuringCopying]
        public virtual ICollection<DAL.KK.KKModels.Dluznicy> DluznicyNavigation { get; set; }

        [InverseProperty("IdSprawaNavigation")]
        [Ixnoria.TheOverlord.DAL.Common.Helpers.IgnoreDuringCopying]
        public virtual ICollection<DAL.KK.KKModels.Trzeciodluznicy> TrzeciodluznicyNavigation { get; set; }

        [InverseProperty("IdSprawaNavigation")]
        [Ixnoria.TheOverlord.DAL.Common.Helpers.IgnoreDuringCopying]
        public virtual ICollection<DAL.KK.KKModels.Wierzyciele> WierzycieleNavigation { get; set; }

        [InverseProperty("IdSprawaNavigation")]
        [Ixnoria.TheOverlord.DAL.Common.Helpers.IgnoreDuringCopying]
        public virtual ICollection<DAL.KK.KKModels.Pelnomocnicy> PelnomocnicyNavigation { get; set; }

        /// <summary>
        /// From here on the children name their back-reference IdSprawyNavigation instead of
        /// IdSprawaNavigation. The InverseProperty string must match the child's property name
        /// exactly, or the relationship is not paired with this collection.
        /// </summary>
        [InverseProperty("IdSprawyNavigation")]
        [Ixnoria.TheOverlord.DAL.Common.Helpers.IgnoreDuringCopying]
        public virtual ICollection<DAL.KK.KKModels.OpisRoszczenia> OpisRoszczeniaNavigation { get; set; }

        [InverseProperty("IdSprawyNavigation")]
        [Ixnoria.TheOverlord.DAL.Common.Helpers.IgnoreDuringCopying]
        public virtual ICollection<DAL.KK.KKModels.PoprzedniKomornik> PoprzedniKomornikNavigation { get; set; }

        [InverseProperty("IdSprawyNavigation")]
        [Ixnoria.TheOverlord.DAL.Common.Helpers.IgnoreDuringCopying]
        public virtual ICollection<DAL.KK.KKModels.Czynnosci> CzynnosciNavigation { get; set; }

        [InverseProperty("IdSprawyNavigation")]
        [Ixnoria.TheOverlord.DAL.Common.Helpers.IgnoreDuringCopying]
        public virtual ICollection<DAL.KK.KKModels.DokumentySkanowane> DokumentySkanowaneNavigation { get; set; }

        [InverseProperty("IdSprawyNavigation")]
        [Ixnoria.TheOverlord.DAL.Common.Helpers.IgnoreDuringCopying]
        public virtual ICollection<DAL.KK.KKModels.NieruchomosciWSprawie> NieruchomosciWSprawieNavigation { get; set; }

        [InverseProperty("IdSprawyNavigation")]
        [Ixnoria.TheOverlord.DAL.Common.Helpers.IgnoreDuringCopying]
        public virtual ICollection<DAL.KK.KKModels.Adnotacje> AdnotacjeNavigation { get; set; }

        [InverseProperty("IdSprawyNavigation")]
        [Ixnoria.TheOverlord.DAL.Common.Helpers.IgnoreDuringCopying]
        public virtual ICollection<DAL.KK.KKModels.SprawyStatus> SprawyStatusNavigation { get; set; }

        /// <summary>
        /// NotMapped keeps this list out of the schema, so the loader never fills it. The null!
        /// initializer only silences nullable warnings: the value is null until a caller assigns a
        /// list.
        /// </summary>
        [NotMapped]
        [Ixnoria.TheOverlord.DAL.Common.Helpers.IgnoreDuringCopying]
        public List<DAL.KK.KKModelsPRZ.Porta> PortaNavigation { get; set; } = null!;

        [NotMapped]
        [Ixnoria.TheOverlord.DAL.Common.Helpers.IgnoreDuringCopying]
        public List<DAL.KK.KKModelsHIST.HistoriaZmianDanychOsobowych> HistoriaZmianDanychOsobowychNavigation { get; set; } = null!;

        /// <summary>
        /// Separate from OprocentowaniaIndywidualneNavigation above: this list is not mapped and is
        /// filled only by callers, so the two can differ.
        /// </summary>
        [NotMapped]
        [Ixnoria.TheOverlord.DAL.Common.Helpers.IgnoreDuringCopying]
        public List<OprocentowaniaIndywidualne> OprocentowaniaIndywidualne { get; set; } = null!;

        [NotMapped]
        [Ixnoria.TheOverlord.DAL.Common.Helpers.IgnoreDuringCopying]
        public List<OprocentowaniaStale> OprocentowaniaStale { get; set; } = null!;

        [NotMapped]
        [Ixnoria.TheOverlord.DAL.Common.Helpers.IgnoreDuringCopying]
        public List<KolejnoscRoszczen> KolejnoscRoszczen { get; set; } = null!;

        [NotMapped]
        [Ixnoria.TheOverlord.DAL.Common.Helpers.IgnoreDuringCopying]
        public List<Banki> Banki { get; set; } = null!;

        [NotMapped]
        [Ixnoria.TheOverlord.DAL.Common.Helpers.IgnoreDuringCopying]
        public List<Sady> Sady { get; set; } = null!;

        /// <summary>
        /// A single unmapped reference rather than a list; like the lists it is null until
        /// assigned, so readers must not assume it is present.
        /// </summary>
        [NotMapped]
        [Ixnoria.TheOverlord.DAL.Common.Helpers.IgnoreDuringCopying]
        public Komornik Komornik { get; set; } = null!;

        [NotMapped]
        [Ixnoria.TheOverlord.DAL.Common.Helpers.IgnoreDuringCopying]
        public List<Szablony> Szablony { get; set; } = null!;

        [NotMapped]
        [Ixnoria.TheOverlord.DAL.Common.Helpers.IgnoreDuringCopying]
        public List<Konta> Konta { get; set; } = null!;

        /// <summary>
        /// Passes the nullable short straight to the converter and returns a nullable enum, so a
        /// missing code is left to the converter to handle instead of throwing here.
        /// </summary>
        public Ixnoria.Common.Shared.Abstractions.Enums.ETypSprawy? GetTypSprawy()
            => DAL.KK.Conversion.KKCommonEnumConverters.GetTypSprawy(TypSprawy);

        public Ixnoria.Common.Shared.Abstractions.Overlord.Common.ISygnaturaSprawy GetSygnatura()
        {
            // Unlike GetTypSprawy, this reads TypSprawy.Value, so a null code throws here. If the
            // converter then returns no value, GetValueOrDefault substitutes the enum's default
            // member instead of failing.
            var typ = DAL.KK.Conversion.KKCommonEnumConverters.GetTypSprawy(TypSprawy.Value).GetValueOrDefault();
            // Normalises blank postfixes: "  " becomes null so the signature gets no trailing
            // letter, while "b" stays "b".
            var postfix = string.IsNullOrWhiteSpace(Postfix) ? null : Postfix;
            // Both .Value reads throw when the number or year is null. With number 15, year 2023
            // and postfix null, Create receives exactly those values together with the resolved
            // type.
            return Ixnoria.Common.Shared.DataContainers.SygnaturaSprawy.Create(typ, NumerSprawy.Value, RokSprawy.Value, postfix);
        }

        /// <summary>
        /// Writes the code form of the enum back into TypSprawy through the converter.
        /// </summary>
        public void SetTypSprawy(Ixnoria.Common.Shared.Abstractions.Enums.ETypSprawy? typ)
        {
            var typSprawy = DAL.KK.Conversion.KKCommonEnumConverters.GetTypSprawy(typ);
            // When the converter yields no value, for example for a null argument, the column is
            // cleared to null rather than left at its previous code.
            if (typSprawy.HasValue)
                TypSprawy = (short)typSprawy.Value;
            else
                TypSprawy = null;
        }

        /// <summary>
        /// The act is derived only from DataTaksy. The detector receives the nullable date as is,
        /// so the result for a row without that date depends on the detector.
        /// </summary>
        public Ixnoria.Common.Shared.Abstractions.Enums.EUstawa GetUstawa()
            => Ixnoria.Common.Shared.Abstractions.Enums.UstawaSprawyKomorniczejDetector.DetectEUstawaBasedOnDataTaksy(DataTaksy);

        /// <summary>
        /// Calls GetSygnatura, so formatting a row whose type, number or year is null throws
        /// instead of returning text; the ID follows the signature, e.g. "&lt;signature&gt; ID:
        /// 42".
        /// </summary>
        public override string ToString() => $"{GetSygnatura()} {nameof(ID)}: {ID}";

        /// <summary>
        /// Gives only the key, e.g. "ID: 42", with no signature, so it works even when the
        /// signature fields are null.
        /// </summary>
        public string GetDescriptionForThirdPartyDbHistory() => $"{nameof(ID)}: {ID}";

        /// <summary>
        /// Serialises a flat copy of the current property values through the shared helper, typed
        /// to Sprawy so the helper works from this class's properties.
        /// </summary>
        public string GetJsonForIxnoriaDbHistory()
            => Ixnoria.TheOverlord.DAL.Common.Helpers.FlatCopyCreator.SerializeFlatCopy<Sprawy>(this);

        /// <summary>
        /// Builds the reduced case view with three values: the date from DataWniosku goes into
        /// DataWniosku_aka_DataWplywu, plus ID and a fresh signature. Because GetSygnatura runs
        /// here, the same null type, number or year throws.
        /// </summary>
        public Ixnoria.Common.Shared.Abstractions.Overlord.Common.ITinySprawa Convert()
        {
            return new Ixnoria.Common.Shared.DataContainers.TinySprawa
            {
                DataWniosku_aka_DataWplywu = DataWniosku,
                ID = ID,
                Sygnatura = GetSygnatura()
            };
        }
    }
}
