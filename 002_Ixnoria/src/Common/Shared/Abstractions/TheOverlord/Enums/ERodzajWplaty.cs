/*
 * Lists the kinds of payment as enum members with explicit integer values from 0 to 51, with no
 * gaps. Members 10 to 36 carry a RodzajWplatyType attribute, while members 1 to 9 and 37 to 51
 * carry none. The attribute takes one or two ERodzajWplatyType arguments. The first is
 * SplataDluznika or SplataWierzyciela, and an optional second is Wydatek or Oplata.
 */
using Ixnoria.Common.Shared.Abstractions.Attributes;

namespace Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums;

public enum ERodzajWplaty
{
    /// <summary>
    /// Zero is the value that any unassigned ERodzajWplaty field or default(ERodzajWplaty) holds,
    /// so it doubles as the not-set case.
    /// </summary>
    NIEZNANY = 0,

    /// <summary>
    /// Members 1 to 9 have no RodzajWplatyType attribute, unlike the members from 10 to 36.
    /// </summary>
    WplataZaliczki_PrzezWierzyciela_NaWydatki = 1,

    WplataZaliczki_PrzezWierzyciela_NaOplatyStale = 2,

    WplataZaliczki_PrzezWierzyciela_NaKosztyBezzwrotne = 3,

    WplataZaliczki_PrzezSad_NaWydatki = 4,

    WplataZaliczki_PrzezSad_NaOplateStale = 5,

    ZwrotZaliczki_NaWydatki_Wierzycielowi_PrzezKomornika = 6,

    ZwrotZaliczki_NaOplaty_Wierzycielowi_PrzezKomornika = 7,

    ZwrotZaliczki_NaWydatki_Sadowi_PrzezKomornika = 8,

    ZwrotZaliczki_NaOplate_Sadowi_PrzezKomornika = 9,

    /// <summary>
    /// From here to 13, each member pairs SplataDluznika with a second argument: 10 and 12 take
    /// Wydatek, and 11 and 13 take Oplata.
    /// </summary>
    [RodzajWplatyType(RodzajWplatyTypeAttribute.ERodzajWplatyType.SplataDluznika, RodzajWplatyTypeAttribute.ERodzajWplatyType.Wydatek)]
    SplataZaliczki_Sadu_NaWydatki_PrzezDluznika = 10,

    [RodzajWplatyType(RodzajWplatyTypeAttribute.ERodzajWplatyType.SplataDluznika, RodzajWplatyTypeAttribute.ERodzajWplatyType.Oplata)]
    SplataZaliczki_Sadu_NaOplateStala_PrzezDluznika = 11,

    [RodzajWplatyType(RodzajWplatyTypeAttribute.ERodzajWplatyType.SplataDluznika, RodzajWplatyTypeAttribute.ERodzajWplatyType.Wydatek)]
    SplataZaliczki_Wierzyciela_NaWydatki_PrzezDluznika = 12,

    [RodzajWplatyType(RodzajWplatyTypeAttribute.ERodzajWplatyType.SplataDluznika, RodzajWplatyTypeAttribute.ERodzajWplatyType.Oplata)]
    SplataZaliczki_Wierzyciela_NaOplatyStala_PrzezDluznika = 13,

    /// <summary>
    /// Members 14 to 32 pass only SplataDluznika, so the attribute has no Wydatek or Oplata second
    /// argument for them.
    /// </summary>
    [RodzajWplatyType(RodzajWplatyTypeAttribute.ERodzajWplatyType.SplataDluznika)]
    KosztyProcesu = 14,

    [RodzajWplatyType(RodzajWplatyTypeAttribute.ERodzajWplatyType.SplataDluznika)]
    KosztyKlauzuli = 15,

    [RodzajWplatyType(RodzajWplatyTypeAttribute.ERodzajWplatyType.SplataDluznika)]
    ZasadzoneKosztyAdwokackie = 16,

    [RodzajWplatyType(RodzajWplatyTypeAttribute.ERodzajWplatyType.SplataDluznika)]
    KosztyPoprzedniejEgzekucji = 17,

    [RodzajWplatyType(RodzajWplatyTypeAttribute.ERodzajWplatyType.SplataDluznika)]
    KosztyAdwokackieWPostepowaniuEgzekucyjnym = 18,

    [RodzajWplatyType(RodzajWplatyTypeAttribute.ERodzajWplatyType.SplataDluznika)]
    Innekoszty = 19,

    [RodzajWplatyType(RodzajWplatyTypeAttribute.ERodzajWplatyType.SplataDluznika)]
    Odsetki = 20,

    [RodzajWplatyType(RodzajWplatyTypeAttribute.ERodzajWplatyType.SplataDluznika)]
    NaleznoscGlowna = 21,

    [RodzajWplatyType(RodzajWplatyTypeAttribute.ERodzajWplatyType.SplataDluznika)]
    NaleznoscGlownaNFAL = 22,

    [RodzajWplatyType(RodzajWplatyTypeAttribute.ERodzajWplatyType.SplataDluznika)]
    OdsetkiNFAL = 23,

    [RodzajWplatyType(RodzajWplatyTypeAttribute.ERodzajWplatyType.SplataDluznika)]
    SplataUWW = 24,

    [RodzajWplatyType(RodzajWplatyTypeAttribute.ERodzajWplatyType.SplataDluznika)]
    SplataZUS = 25,

    [RodzajWplatyType(RodzajWplatyTypeAttribute.ERodzajWplatyType.SplataDluznika)]
    Grzywna = 26,

    [RodzajWplatyType(RodzajWplatyTypeAttribute.ERodzajWplatyType.SplataDluznika)]
    OdsetkiZalegle = 27,

    [RodzajWplatyType(RodzajWplatyTypeAttribute.ERodzajWplatyType.SplataDluznika)]
    KwotaZabezpieczenia = 28,

    [RodzajWplatyType(RodzajWplatyTypeAttribute.ERodzajWplatyType.SplataDluznika)]
    KaraPieniezna = 29,

    [RodzajWplatyType(RodzajWplatyTypeAttribute.ERodzajWplatyType.SplataDluznika)]
    Wyprawka = 30,

    [RodzajWplatyType(RodzajWplatyTypeAttribute.ERodzajWplatyType.SplataDluznika)]
    Regres = 31,

    [RodzajWplatyType(RodzajWplatyTypeAttribute.ERodzajWplatyType.SplataDluznika)]
    OplatyIKosztyPostepowania = 32,


    /// <summary>
    /// 33 and 34 repeat the two-argument SplataDluznika pattern of 10 to 13. 35 and 36 switch the
    /// first argument to SplataWierzyciela and are the only members that use it.
    /// </summary>
    [RodzajWplatyType(RodzajWplatyTypeAttribute.ERodzajWplatyType.SplataDluznika, RodzajWplatyTypeAttribute.ERodzajWplatyType.Wydatek)]
    SplataWgPrzezDluznikaBezposrednio = 33,

    [RodzajWplatyType(RodzajWplatyTypeAttribute.ERodzajWplatyType.SplataDluznika, RodzajWplatyTypeAttribute.ERodzajWplatyType.Oplata)]
    SplataOePrzezDluznikaBezposrednio = 34,

    [RodzajWplatyType(RodzajWplatyTypeAttribute.ERodzajWplatyType.SplataWierzyciela, RodzajWplatyTypeAttribute.ERodzajWplatyType.Wydatek)]
    SplataWgPrzezWierzycielaBezposrednio = 35,

    [RodzajWplatyType(RodzajWplatyTypeAttribute.ERodzajWplatyType.SplataWierzyciela, RodzajWplatyTypeAttribute.ERodzajWplatyType.Oplata)]
    SplataOePrzezWierzycielaBezposrednio = 36,
    /// <summary>
    /// Members 37 to 51 have no attribute. Their values are still explicit, so inserting a member
    /// elsewhere never shifts these numbers.
    /// </summary>
    Denands = 37,
    Kuleczki_na_Poczet_Przyszlych_Naleznosci = 38,
    Odsetki_Ustawowe__Komornicze = 39,
    KsiegowoscKomornikaDostarczyciel = 40,
    KsiegowoscKomornikaDostarczycielSad = 41,
    KsiegowoscKomornikaKosztyZaliczkowy = 42,
    KsiegowoscKomornikaKosztyZaliczkowySad = 43,
    InneWyplaty = 44,
    InneWyplatySad = 45,
    InnyKoszt = 46,
    InnyKosztSad = 47,
    SplataNfal = 48,
    Wydatki = 49,
    OdsetkiAlimenty = 50,
    NaleznoscSplacona = 51,
}
