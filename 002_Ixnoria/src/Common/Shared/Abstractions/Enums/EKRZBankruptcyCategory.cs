/*
 * Defines the bankruptcy categories and their subcategories, and ties each subcategory except
 * Unknown to one category through a KRZBankruptcyMetadata attribute. The attribute's first
 * argument is the parent category; ten subcategories also pass an EKRZDebtorStatus as a second
 * argument, while the rest pass only the category. The attribute belongs to the enum field, not to
 * the number, so code holding a value must find the matching field by reflection to read its
 * category or status. The two enums are separate types, so nothing stops a subcategory from being
 * stored next to a category it is not tagged with.
 */
using Ixnoria.Common.Shared.Abstractions.Attributes;

namespace Ixnoria.Common.Shared.Abstractions.Enums;

/// <summary>
/// Top-level bankruptcy categories, numbered 0 to 17, with Unknown at zero as the default for an
/// unset value. The numbers are explicit and do not follow declaration order, as Inne is 15
/// although it is declared after 16. Apart from Unknown, WtornePostepowanieUpadlosciowe (4) is the
/// only category that no subcategory below is tagged with.
/// </summary>
public enum EKRZBankruptcyCategory
{
    Unknown = 0,
    WniosekOgloszenieUpadlosciZlozonyPrzezDluznika = 1,
    ZabezpieczenieMajatku = 2,
    OgloszenieUpadlosciOddalenieWniosku = 3,
    WtornePostepowanieUpadlosciowe = 4,
    UznanieOrzeczeniaOWszczeciuZagranicznegoPostepowaniaUpadlosciowego = 5,
    PrzygotowanaLikwidacja = 6,
    SyndykZastepcaSyndykaSyndykTymczasowy = 7,
    ZgromadzenieWierzycieli = 8,
    MasaUpadlosci = 9,
    ListaWierzytelnosci = 10,
    PlanPodzialu = 11,
    ZakonczenieUmorzenieUchyleniePostepowaniaUpadlosciowego = 12,
    PlanSplatyUmorzenieZobowiazanWarunkoweUmorzenieZobowiazan = 13,
    UkladKonsumenckiUkladWUpadlosciUkladWeWtornymPostepowaniuUpadlosciowym = 14,
    /// <summary>
    /// Declared ahead of Inne but numbered 16. Enum.GetValues returns values sorted by number, so
    /// it lists Inne before this member, and the subcategory enum also follows the numbers by
    /// placing Inne's run before this one's.
    /// </summary>
    NadzorcaSadowyWUkladzieKonsumenckim = 16,
    Inne = 15,
    UchylonePostanowieniaZarzadzenia = 17,
}

/// <summary>
/// Subcategories numbered 1 to 89 with no gaps, grouped so that each category's subcategories form
/// one consecutive run, with the categories taken in rising numeric order. Unknown (0) carries no
/// attribute, so a lookup of its category finds nothing. Member names must be unique within an
/// enum, and similar events under different categories appear with different suffixes, for example
/// ZwrotWniosku (2), ZwrotWnioskuMasa (31) and ZwrotWnioskuOtwarcie (70).
/// </summary>
public enum EKRZBankruptcySubcategory
{
    Unknown = 0,
    /// <summary>
    /// First run, values 1 to 4, under category 1; none of the four passes a debtor status.
    /// </summary>
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.WniosekOgloszenieUpadlosciZlozonyPrzezDluznika)]
    WpisDoRepertorium = 1,
    /// <summary>
    /// A returned debtor's petition sets no debtor status, since no bankruptcy was declared.
    /// </summary>
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.WniosekOgloszenieUpadlosciZlozonyPrzezDluznika)]
    ZwrotWniosku = 2,
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.WniosekOgloszenieUpadlosciZlozonyPrzezDluznika)]
    OdrzucenieOddalenie = 3,
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.WniosekOgloszenieUpadlosciZlozonyPrzezDluznika)]
    UmorzeniePostepowania = 4,
    /// <summary>
    /// Values 5 to 9 belong to ZabezpieczenieMajatku (2), and none of them carries a debtor status.
    /// </summary>
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.ZabezpieczenieMajatku)]
    UstanowienieTymczasowegoNadzorcy = 5,
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.ZabezpieczenieMajatku)]
    UstanowienieZarzadcyPrzymusowego = 6,
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.ZabezpieczenieMajatku)]
    InformacjaUpadekZabezpieczenia = 7,
    /// <summary>
    /// The ł in this name is part of the identifier, so parsing by name needs that exact character,
    /// and a spelling with a plain l does not match even when case is ignored. The same holds for
    /// ZwołanieZgromadzenia, the three SkładnikMasy names and ZmianaOdwołanieFunkcji.
    /// </summary>
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.ZabezpieczenieMajatku)]
    OdwołanieZmianaTNSZP = 8,
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.ZabezpieczenieMajatku)]
    InformacjaUchylenieZabezpieczenia = 9,
    /// <summary>
    /// Values 10 to 14 belong to category 3. Two of them carry statuses: this one passes Bankruptcy
    /// (4) and InformacjaPrawomocnosc (12) passes FinalBankruptcy (5).
    /// </summary>
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.OgloszenieUpadlosciOddalenieWniosku, EKRZDebtorStatus.Bankruptcy)]
    OgloszenieUpadlosci = 10,
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.OgloszenieUpadlosciOddalenieWniosku)]
    OddalenieWniosku = 11,
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.OgloszenieUpadlosciOddalenieWniosku, EKRZDebtorStatus.FinalBankruptcy)]
    InformacjaPrawomocnosc = 12,
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.OgloszenieUpadlosciOddalenieWniosku)]
    ZmianaTrybu = 13,
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.OgloszenieUpadlosciOddalenieWniosku)]
    ZazalenieWniesienie = 14,
    /// <summary>
    /// The only subcategory tagged with category 5.
    /// </summary>
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.UznanieOrzeczeniaOWszczeciuZagranicznegoPostepowaniaUpadlosciowego)]
    UznanieOrzeczeniaZagraniczne = 15,
    /// <summary>
    /// Values 16 to 21 form the PrzygotowanaLikwidacja run, and none carries a status.
    /// </summary>
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.PrzygotowanaLikwidacja)]
    WnioskuZatwierdzenieWarunkow = 16,
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.PrzygotowanaLikwidacja)]
    OddalenieZmiana = 17,
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.PrzygotowanaLikwidacja)]
    OddalenieUchylenie = 18,
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.PrzygotowanaLikwidacja)]
    WnioskuUchylenie = 19,
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.PrzygotowanaLikwidacja)]
    ZmianaPostanowienia = 20,
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.PrzygotowanaLikwidacja)]
    WnioskuZmiana = 21,
    /// <summary>
    /// Values 22 to 23 and 24 to 25 form the two-member runs of categories 7 and 8.
    /// </summary>
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.SyndykZastepcaSyndykaSyndykTymczasowy)]
    ZmianaFunkcji = 22,
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.SyndykZastepcaSyndykaSyndykTymczasowy)]
    WyznaczenieSyndyka = 23,
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.ZgromadzenieWierzycieli)]
    ZwołanieZgromadzenia = 24,
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.ZgromadzenieWierzycieli)]
    PostanowienieZgromadzenie = 25,
    /// <summary>
    /// Values 26 to 33, eight entries, all under MasaUpadlosci with no status. The Masa suffix
    /// keeps names such as OdrzucenieOddalenieMasa (30) apart from OdrzucenieOddalenie (3).
    /// </summary>
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.MasaUpadlosci)]
    PrzekazanieOpisOszacowanie = 26,
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.MasaUpadlosci)]
    DokumentSkładnikMasy = 27,
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.MasaUpadlosci)]
    PostanowienieSkładnikMasy = 28,
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.MasaUpadlosci)]
    ZarzadzenieSkładnikMasy = 29,
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.MasaUpadlosci)]
    OdrzucenieOddalenieMasa = 30,
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.MasaUpadlosci)]
    ZwrotWnioskuMasa = 31,
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.MasaUpadlosci)]
    WplyniecieWnioskuMasa = 32,
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.MasaUpadlosci)]
    UmorzeniePostepowaniaMasa = 33,
    /// <summary>
    /// Values 34 to 39 fall under ListaWierzytelnosci; only InformacjaPrawomocnoscZmiana (37)
    /// passes a status, FinalBankruptcy.
    /// </summary>
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.ListaWierzytelnosci)]
    InformacjaZlozenieListy = 34,
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.ListaWierzytelnosci)]
    InformacjaZlozenieUzupelnienia = 35,
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.ListaWierzytelnosci)]
    ZatwierdzenieListy = 36,
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.ListaWierzytelnosci, EKRZDebtorStatus.FinalBankruptcy)]
    InformacjaPrawomocnoscZmiana = 37,
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.ListaWierzytelnosci)]
    ZatwierdzenieUzupelnienia = 38,
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.ListaWierzytelnosci)]
    InformacjaZmiana = 39,
    /// <summary>
    /// Values 40 to 42 fall under PlanPodzialu, with no statuses.
    /// </summary>
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.PlanPodzialu)]
    InformacjaPrzegladanieZaskarzanie = 40,
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.PlanPodzialu)]
    ZatwierdzeniePlanu = 41,
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.PlanPodzialu)]
    PrawomocnoscSprostowanie = 42,
    /// <summary>
    /// Values 43 to 45 fall under category 12. Only 44 passes a status, and that status is OK
    /// rather than a bankruptcy value.
    /// </summary>
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.ZakonczenieUmorzenieUchyleniePostepowaniaUpadlosciowego)]
    UmorzeniePostepowaniaUpadlosciowego = 43,
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.ZakonczenieUmorzenieUchyleniePostepowaniaUpadlosciowego, EKRZDebtorStatus.OK)]
    InformacjaPrawomocnoscUmorzenie = 44,
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.ZakonczenieUmorzenieUchyleniePostepowaniaUpadlosciowego)]
    ZakonczeniePostepowaniaUpadlosciowego = 45,
    /// <summary>
    /// The largest run, 46 to 63 with 18 entries, falls under category 13. Its tags are mixed: OK
    /// on 46, 54, 57 and 59, FinalBankruptcy on 48, and no status on the other 13. The
    /// subcategories of this one category therefore do not agree on a single debtor status.
    /// </summary>
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.PlanSplatyUmorzenieZobowiazanWarunkoweUmorzenieZobowiazan, EKRZDebtorStatus.OK)]
    UmorzenieZobowiazan = 46,
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.PlanSplatyUmorzenieZobowiazanWarunkoweUmorzenieZobowiazan)]
    WarunkoweUmorzenie = 47,
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.PlanSplatyUmorzenieZobowiazanWarunkoweUmorzenieZobowiazan, EKRZDebtorStatus.FinalBankruptcy)]
    InformacjaPrawomocnoscUstalenie = 48,
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.PlanSplatyUmorzenieZobowiazanWarunkoweUmorzenieZobowiazan)]
    UstaleniePlanu = 49,
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.PlanSplatyUmorzenieZobowiazanWarunkoweUmorzenieZobowiazan)]
    InformacjaPrawomocnoscUmorzenieZobowiazan = 50,
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.PlanSplatyUmorzenieZobowiazanWarunkoweUmorzenieZobowiazan)]
    ZawiadomienieWierzycieli = 51,
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.PlanSplatyUmorzenieZobowiazanWarunkoweUmorzenieZobowiazan)]
    ZazalenieRozpoznanie = 52,
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.PlanSplatyUmorzenieZobowiazanWarunkoweUmorzenieZobowiazan)]
    StwierdzenieWykonanie = 53,
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.PlanSplatyUmorzenieZobowiazanWarunkoweUmorzenieZobowiazan, EKRZDebtorStatus.OK)]
    OdmowaUmorzenie = 54,
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.PlanSplatyUmorzenieZobowiazanWarunkoweUmorzenieZobowiazan)]
    OdmowaUstaleniePlanu = 55,
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.PlanSplatyUmorzenieZobowiazanWarunkoweUmorzenieZobowiazan)]
    InformacjaPrawomocnoscWykonanie = 56,
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.PlanSplatyUmorzenieZobowiazanWarunkoweUmorzenieZobowiazan, EKRZDebtorStatus.OK)]
    InformacjaPrawomocnoscWarunkoweUmorzenie = 57,
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.PlanSplatyUmorzenieZobowiazanWarunkoweUmorzenieZobowiazan)]
    ZmianaPlanu = 58,
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.PlanSplatyUmorzenieZobowiazanWarunkoweUmorzenieZobowiazan, EKRZDebtorStatus.OK)]
    ZazalenieRozpoznanieUmorzenieZobowiazan = 59,
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.PlanSplatyUmorzenieZobowiazanWarunkoweUmorzenieZobowiazan)]
    InformacjaPrawomocnoscZmianaPlanu = 60,
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.PlanSplatyUmorzenieZobowiazanWarunkoweUmorzenieZobowiazan)]
    OdmowaWarunkoweUmorzenie = 61,
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.PlanSplatyUmorzenieZobowiazanWarunkoweUmorzenieZobowiazan)]
    InformacjaPrawomocnoscZazalenieRozpoznanie = 62,
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.PlanSplatyUmorzenieZobowiazanWarunkoweUmorzenieZobowiazan)]
    InformacjaZawiadomienieWierzycieli = 63,
    /// <summary>
    /// Values 64 to 80, 17 entries, fall under category 14; only ZazalenieWniesienieOtwarcie (65)
    /// passes a status, FinalBankruptcy.
    /// </summary>
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.UkladKonsumenckiUkladWUpadlosciUkladWeWtornymPostepowaniuUpadlosciowym)]
    OtwarciePostepowania = 64,
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.UkladKonsumenckiUkladWUpadlosciUkladWeWtornymPostepowaniuUpadlosciowym, EKRZDebtorStatus.FinalBankruptcy)]
    ZazalenieWniesienieOtwarcie = 65,
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.UkladKonsumenckiUkladWUpadlosciUkladWeWtornymPostepowaniuUpadlosciowym)]
    InformacjaPrawomocnoscZatwierdzenie = 66,
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.UkladKonsumenckiUkladWUpadlosciUkladWeWtornymPostepowaniuUpadlosciowym)]
    ZatwierdzenieUkladu = 67,
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.UkladKonsumenckiUkladWUpadlosciUkladWeWtornymPostepowaniuUpadlosciowym)]
    OdrzucenieOddalenieOtwarcie = 68,
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.UkladKonsumenckiUkladWUpadlosciUkladWeWtornymPostepowaniuUpadlosciowym)]
    ZakonczeniePostepowaniaOtwarcie = 69,
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.UkladKonsumenckiUkladWUpadlosciUkladWeWtornymPostepowaniuUpadlosciowym)]
    ZwrotWnioskuOtwarcie = 70,
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.UkladKonsumenckiUkladWUpadlosciUkladWeWtornymPostepowaniuUpadlosciowym)]
    OdmowaZatwierdzenieUmorzenie = 71,
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.UkladKonsumenckiUkladWUpadlosciUkladWeWtornymPostepowaniuUpadlosciowym)]
    OtwarciePostepowaniaZmiana = 72,
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.UkladKonsumenckiUkladWUpadlosciUkladWeWtornymPostepowaniuUpadlosciowym)]
    InformacjaPrawomocnoscUchylenie = 73,
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.UkladKonsumenckiUkladWUpadlosciUkladWeWtornymPostepowaniuUpadlosciowym)]
    UmorzeniePostepowaniaZawarcie = 74,
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.UkladKonsumenckiUkladWUpadlosciUkladWeWtornymPostepowaniuUpadlosciowym)]
    WykonanieUkladu = 75,
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.UkladKonsumenckiUkladWUpadlosciUkladWeWtornymPostepowaniuUpadlosciowym)]
    ZazalenieRozpoznanieUkladu = 76,
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.UkladKonsumenckiUkladWUpadlosciUkladWeWtornymPostepowaniuUpadlosciowym)]
    ZazalenieRozpoznanieZatwierdzenie = 77,
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.UkladKonsumenckiUkladWUpadlosciUkladWeWtornymPostepowaniuUpadlosciowym)]
    InformacjaPrawomocnoscUmorzenieZawarcie = 78,
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.UkladKonsumenckiUkladWUpadlosciUkladWeWtornymPostepowaniuUpadlosciowym)]
    ZawiadomienieTermin = 79,
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.UkladKonsumenckiUkladWUpadlosciUkladWeWtornymPostepowaniuUpadlosciowym)]
    InformacjaPrawomocnoscWykonanieUklad = 80,
    /// <summary>
    /// Values 81 to 83 form Inne's run, with no statuses.
    /// </summary>
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.Inne)]
    ZarzadzenieInne = 81,
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.Inne)]
    InformacjaPrawomocnoscInne = 82,
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.Inne)]
    PostanowienieInne = 83,
    /// <summary>
    /// Values 84 to 86 fall under category 16, with no statuses.
    /// </summary>
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.NadzorcaSadowyWUkladzieKonsumenckim)]
    WyznaczenieNadzorca = 84,
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.NadzorcaSadowyWUkladzieKonsumenckim)]
    InformacjaObjecieFunkcji = 85,
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.NadzorcaSadowyWUkladzieKonsumenckim)]
    ZmianaOdwołanieFunkcji = 86,
    /// <summary>
    /// The last run, 87 to 89, falls under category 17 with no statuses. No subcategory in the enum
    /// is tagged with Restructuring or FinalRestructuring, and 89 is the highest value.
    /// </summary>
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.UchylonePostanowieniaZarzadzenia)]
    UchyleniePostanowienia = 87,
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.UchylonePostanowieniaZarzadzenia)]
    UchylenieStwierdzenia = 88,
    [KRZBankruptcyMetadata(EKRZBankruptcyCategory.UchylonePostanowieniaZarzadzenia)]
    UchylenieZarzadzenia = 89,
}
