/*
 * Entity-framework model of one case record: scalar columns, navigation collections to related
 * records, and a few unmapped arrays that other code must fill. The constructor sets nine of the
 * thirteen collections to empty sets, so EsadAdnotacje, RataSprawa, RodzajEgzekucji and
 * SposobEgzekucji stay null until assigned. The scalar columns feed the history methods and
 * GetSygnatura. Convert reuses GetSygnatura to build a small summary object, and GetUstawa
 * requires NrUstawy to hold a value.
 */
namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;

using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.DAL.Common.Helpers;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using Ixnoria.TheOverlord.DAL.KSQL.Conversion;
using Ixnoria.TheOverlord.DAL.KSQL.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

public class Sprawa : IKSQLMainDbEntity, ISprawa, IMelnotorDbHistoryable
{
    /// <summary>
    /// Nine collections start as empty HashSets so code can add related rows at once, but four
    /// collection properties get no initial value here.
    /// </summary>
    public Sprawa()
    {
        this.Czynnosc = new HashSet<Czynnosc>();
        this.Dluznik = new HashSet<Dluznik>();
        this.KosztWSprawie = new HashSet<KosztWSprawie>();
        this.Ksp = new HashSet<Ksp>();
        this.Kwota = new HashSet<Kwota>();
        this.StanSprawyNavigation = new HashSet<StanSprawy>();
        this.UwzgTytul = new HashSet<UwzgTytul>();
        this.Wierzyciel = new HashSet<Wierzyciel>();
        this.KolejnoscSplat = new HashSet<KolejnoscSplat>();
    }

    /// <summary>
    /// The ID property maps to the database column "ident", not to a column named after the
    /// property.
    /// </summary>
    [Column("ident")]
    public int ID { get; set; }
    public int IdPracownika { get; set; }
    public Nullable<int> NrUstawy { get; set; }
    public int TypSprawy { get; set; }
    public int NrSprawy { get; set; }
    public string Litera { get; set; }
    public int RokSprawy { get; set; }
    public int KategoriaSprawy { get; set; }
    public System.DateTime DataWplywu { get; set; }
    public System.DateTime DataWszczecia { get; set; }
    public Nullable<int> ZRewiru { get; set; }
    public Nullable<int> KolSplKsp { get; set; }
    public Nullable<int> Przekazane { get; set; }
    public Nullable<int> IdKancelarii { get; set; }
    public Nullable<int> StanAktualny { get; set; }
    public Nullable<System.DateTime> DataZakonczenia { get; set; }
    public Nullable<int> KategoriaAkt { get; set; }
    public Nullable<int> IleTomow { get; set; }
    /// <summary>
    /// The stored signature text is what GetDescriptionForThirdPartyDbHistory returns, while
    /// GetSygnatura builds a structured signature from TypSprawy, NrSprawy, RokSprawy and Litera
    /// instead.
    /// </summary>
    public string Sygnatura { get; set; }
    public Nullable<int> StanDodatkowy { get; set; }
    public Nullable<short> Esad { get; set; }
    public Nullable<System.DateTime> DataZakl { get; set; }
    public Nullable<int> IdMod { get; set; }
    public Nullable<System.DateTime> DataMod { get; set; }
    public Nullable<short> KategoriaAktBlokada { get; set; }
    public Nullable<int> PrzekazaneDo { get; set; }
    public Nullable<int> IdKancelariiDo { get; set; }
    public Nullable<int> ZWyboru { get; set; }

    /// <summary>
    /// Each member from here to the end of the properties carries IgnoreDuringCopying, while none
    /// of the scalar columns above does.
    /// </summary>
    [IgnoreDuringCopying]
    public virtual Uczestnik KancelariaDoKtorejPrzekazanoSpraweNavigation { get; set; }
    [IgnoreDuringCopying]
    public virtual Uczestnik KancelariaKtoraPrzekazalaSpraweNavigation { get; set; }
    [IgnoreDuringCopying]
    public virtual ICollection<Czynnosc> Czynnosc { get; set; }
    [IgnoreDuringCopying]
    public virtual ICollection<Dluznik> Dluznik { get; set; }
    [IgnoreDuringCopying]
    public virtual ICollection<EsadAdnotacje> EsadAdnotacje { get; set; }
    [IgnoreDuringCopying]
    public virtual ICollection<KosztWSprawie> KosztWSprawie { get; set; }
    [IgnoreDuringCopying]
    public virtual ICollection<Ksp> Ksp { get; set; }
    [IgnoreDuringCopying]
    public virtual ICollection<Kwota> Kwota { get; set; }
    [IgnoreDuringCopying]
    public virtual ICollection<RataSprawa> RataSprawa { get; set; }
    [IgnoreDuringCopying]
    public virtual ICollection<StanSprawy> StanSprawyNavigation { get; set; }
    [IgnoreDuringCopying]
    public virtual ICollection<UwzgTytul> UwzgTytul { get; set; }
    [IgnoreDuringCopying]
    public virtual ICollection<Wierzyciel> Wierzyciel { get; set; }
    [IgnoreDuringCopying]
    public virtual ICollection<KolejnoscSplat> KolejnoscSplat { get; set; }
    [IgnoreDuringCopying]
    public virtual ICollection<RodzajEgzekucji> RodzajEgzekucji { get; set; }
    [IgnoreDuringCopying]
    public virtual ICollection<SposobEgzekucji> SposobEgzekucji { get; set; }
    /// <summary>
    /// NotMapped keeps Entity Framework from loading or saving these members, so they hold values
    /// only when other code assigns them.
    /// </summary>
    [IgnoreDuringCopying]
    [NotMapped]
    public TabelaOdsetkowa[] TabelaOdsetkowaNavigation { get; set; }
    [NotMapped]
    [IgnoreDuringCopying]
    public TypyOdsetek[] TypyOdsetekNavigation { get; set; }

    [IgnoreDuringCopying]
    [NotMapped]
    public Kancelaria KancelariaKlienta { get; set; }

    [IgnoreDuringCopying]
    [NotMapped]
    public Bank[] Banki { get; set; }

    /// <inheritdoc />
    public string GetDescriptionForThirdPartyDbHistory() => Sygnatura;

    /// <inheritdoc />
    public string GetJsonForIxnoriaDbHistory()
    {
        // The whole entity is passed to FlatCopyCreator with Sprawa as the type argument, and its
        // JSON output becomes the history entry.
        return FlatCopyCreator.SerializeFlatCopy<Sprawa>(this);
    }

    /// <inheritdoc />
    public ISygnaturaSprawy GetSygnatura()
    {
        // KSQLCommonEnumConverters turns the integer TypSprawy into the type value that
        // SygnaturaSprawy.Create expects, and Litera is passed as the postfix.
        ISygnaturaSprawy sygnaturaSprawy = SygnaturaSprawy.Create(
            typSprawy: KSQLCommonEnumConverters.GetTypSprawy(TypSprawy),
            numerSprawy: NrSprawy,
            rokSprawy: RokSprawy,
            postfix: Litera);
        return sygnaturaSprawy;
    }

    public ITinySprawa Convert()
    {
        // The summary keeps only three values: the ID, the signature built above, and DataWplywu,
        // which goes into the property named DataWniosku_aka_DataWplywu.
        ITinySprawa result = new TinySprawa()
        {
            DataWniosku_aka_DataWplywu = DataWplywu,
            ID = ID,
            Sygnatura = GetSygnatura(),
        };

        return result;
    }

    public EUstawa GetUstawa()
    {
        int? ustawa = NrUstawy;

        // When NrUstawy is null, the method throws ArgumentNullException with the name "ustawa"
        // instead of passing a default to the converter.
        if ((ustawa is null)) { throw new ArgumentNullException(nameof(ustawa)); }

        // After the null check, GetValueOrDefault always returns the stored number.
        return KSQLCommonEnumConverters.GetUstawa(ustawa.GetValueOrDefault());
    }
}
