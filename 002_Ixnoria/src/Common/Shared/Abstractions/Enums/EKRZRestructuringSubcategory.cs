/*
 * Lists subcategories of restructuring entries as fixed integer codes, each tagged with a
 * KRZRestructuringMetadata attribute naming its parent EKRZRestructuringCategory. The enum holds
 * no logic. A subcategory's category is read from that attribute, so the attribute and the numeric
 * value together form the contract. Members sit in contiguous numeric blocks, one block per
 * category, running without gaps from 0 to 51. Every value is written explicitly, so moving a line
 * changes neither the stored number nor the category.
 */
using Ixnoria.Common.Shared.Abstractions.Attributes;

namespace Ixnoria.Common.Shared.Abstractions.Enums
{
    /// <summary>
    /// Backed by int with explicit values, so a new member needs an unused number; 52 is the first
    /// free one after UchylenieStwierdzeniaPrawomocnosci.
    /// </summary>
    public enum EKRZRestructuringSubcategory
    {
        /// <summary>
        /// Zero carries no metadata attribute, so this default value of an uninitialised field has
        /// no category to read.
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// Values 1 to 5 share the first category. The category comes from the attribute, not from
        /// the numeric range, so a new member of this category may take any free number as long as
        /// it carries the same attribute.
        /// </summary>
        [KRZRestructuringMetadata(EKRZRestructuringCategory.WniosekRestrukturyzacyjnyZlozonyPrzezDluznika)]
        ZarzadzenieWpisanieWniosku = 1,
        [KRZRestructuringMetadata(EKRZRestructuringCategory.WniosekRestrukturyzacyjnyZlozonyPrzezDluznika)]
        ZarzadzenieZwrotWniosku = 2,
        [KRZRestructuringMetadata(EKRZRestructuringCategory.WniosekRestrukturyzacyjnyZlozonyPrzezDluznika)]
        PrawomocnePostanowienieUmorzenie = 3,
        [KRZRestructuringMetadata(EKRZRestructuringCategory.WniosekRestrukturyzacyjnyZlozonyPrzezDluznika)]
        PrawomocnePostanowienieOdmowaOtwarcia = 4,
        [KRZRestructuringMetadata(EKRZRestructuringCategory.WniosekRestrukturyzacyjnyZlozonyPrzezDluznika)]
        PrawomocnePostanowienieOdrzucenieOddalenie = 5,

        /// <summary>
        /// Values 6 to 10 form the next block, all under ZabezpieczenieMajatku.
        /// </summary>
        [KRZRestructuringMetadata(EKRZRestructuringCategory.ZabezpieczenieMajatku)]
        PostanowienieUstanowienieNadzorca = 6,
        [KRZRestructuringMetadata(EKRZRestructuringCategory.ZabezpieczenieMajatku)]
        InformacjaUpadekZabezpieczenia = 7,
        [KRZRestructuringMetadata(EKRZRestructuringCategory.ZabezpieczenieMajatku)]
        PostanowienieZmianaNadzorca = 8,
        [KRZRestructuringMetadata(EKRZRestructuringCategory.ZabezpieczenieMajatku)]
        InformacjaPrawomocnoscZmianaZabezpieczenia = 9,
        [KRZRestructuringMetadata(EKRZRestructuringCategory.ZabezpieczenieMajatku)]
        PostanowienieZmianaZabezpieczenia = 10,

        /// <summary>
        /// Block of three values, 11 to 13.
        /// </summary>
        [KRZRestructuringMetadata(EKRZRestructuringCategory.OtwarciePostepowaniaRestrukturyzacyjnego)]
        PostanowienieOtwarciePostepowania = 11,
        [KRZRestructuringMetadata(EKRZRestructuringCategory.OtwarciePostepowaniaRestrukturyzacyjnego)]
        InformacjaPrawomocnoscOtwarcie = 12,
        [KRZRestructuringMetadata(EKRZRestructuringCategory.OtwarciePostepowaniaRestrukturyzacyjnego)]
        InformacjaZazalenieWniesienieOtwarcie = 13,

        /// <summary>
        /// Values 14 to 16. Two of these identifiers contain the non-ASCII letters ł and ą, which
        /// C# accepts, so matching them by name, for example with Enum.Parse, needs that exact
        /// spelling.
        /// </summary>
        [KRZRestructuringMetadata(EKRZRestructuringCategory.NadzorcaSadowyZarzadcaNadzorcaWykonaniaUkladu)]
        InformacjaObjecieFunkcji = 14,
        [KRZRestructuringMetadata(EKRZRestructuringCategory.NadzorcaSadowyZarzadcaNadzorcaWykonaniaUkladu)]
        PrawomocnePostanowienieZmianaOdwołanie = 15,
        [KRZRestructuringMetadata(EKRZRestructuringCategory.NadzorcaSadowyZarzadcaNadzorcaWykonaniaUkladu)]
        PostanowieniePowołanieZarządca = 16,

        /// <summary>
        /// Six values, 17 to 22, the largest block after Uklad.
        /// </summary>
        [KRZRestructuringMetadata(EKRZRestructuringCategory.SpisWierzytelnosciSpisWierzytelnosciSpornych)]
        InformacjaDataZlozenieSpisu = 17,
        [KRZRestructuringMetadata(EKRZRestructuringCategory.SpisWierzytelnosciSpisWierzytelnosciSpornych)]
        PostanowienieZatwierdzenieSpisu = 18,
        [KRZRestructuringMetadata(EKRZRestructuringCategory.SpisWierzytelnosciSpisWierzytelnosciSpornych)]
        InformacjaPrawomocnoscZmianaSpisu = 19,
        [KRZRestructuringMetadata(EKRZRestructuringCategory.SpisWierzytelnosciSpisWierzytelnosciSpornych)]
        InformacjaDataWykreslenieWierzytelnosci = 20,
        [KRZRestructuringMetadata(EKRZRestructuringCategory.SpisWierzytelnosciSpisWierzytelnosciSpornych)]
        InformacjaPrawomocnoscWykreslenieWierzytelnosci = 21,
        [KRZRestructuringMetadata(EKRZRestructuringCategory.SpisWierzytelnosciSpisWierzytelnosciSpornych)]
        InformacjaDataZmianaSpisu = 22,

        /// <summary>
        /// Values 23 and 24.
        /// </summary>
        [KRZRestructuringMetadata(EKRZRestructuringCategory.ZgromadzenieWierzycieli)]
        InformacjaZwołanieZgromadzenia = 23,
        [KRZRestructuringMetadata(EKRZRestructuringCategory.ZgromadzenieWierzycieli)]
        PostanowienieGlosowanieSystemTeleinformatyczny = 24,

        /// <summary>
        /// Value 25 is the only member of Sprawozdania.
        /// </summary>
        [KRZRestructuringMetadata(EKRZRestructuringCategory.Sprawozdania)]
        InformacjaZlozenieSprawozdania = 25,

        /// <summary>
        /// Uklad holds the most members, fifteen values from 26 to 40. Member 28 and member 40 have
        /// similar names but are separate values, so code keyed on one does not cover the other.
        /// </summary>
        [KRZRestructuringMetadata(EKRZRestructuringCategory.Uklad)]
        PostanowienieZatwierdzenieUkladu = 26,
        [KRZRestructuringMetadata(EKRZRestructuringCategory.Uklad)]
        InformacjaPrawomocnoscZatwierdzenieUkladu = 27,
        [KRZRestructuringMetadata(EKRZRestructuringCategory.Uklad)]
        PostanowienieOdmowaZatwierdzenie = 28,
        [KRZRestructuringMetadata(EKRZRestructuringCategory.Uklad)]
        PostanowienieUchylenieUkladu = 29,
        [KRZRestructuringMetadata(EKRZRestructuringCategory.Uklad)]
        PostanowienieWykonanieUkladu = 30,
        [KRZRestructuringMetadata(EKRZRestructuringCategory.Uklad)]
        ZawiadomienieTerminRozprawy = 31,
        [KRZRestructuringMetadata(EKRZRestructuringCategory.Uklad)]
        InformacjaZlozenieWniosku = 32,
        [KRZRestructuringMetadata(EKRZRestructuringCategory.Uklad)]
        InformacjaPrawomocnoscUchylenieUkladu = 33,
        [KRZRestructuringMetadata(EKRZRestructuringCategory.Uklad)]
        PostanowienieStwierdzeniePrzyjecieUkladu = 34,
        /// <summary>
        /// Value 35 is the stored number no matter how the ą in the name is spelled in source; only
        /// name-based lookups depend on the spelling.
        /// </summary>
        [KRZRestructuringMetadata(EKRZRestructuringCategory.Uklad)]
        PostanowienieSądZazalenieZatwierdzenieUkladu = 35,
        [KRZRestructuringMetadata(EKRZRestructuringCategory.Uklad)]
        PostanowienieOtwarciePostepowanieZmianaUkladu = 36,
        [KRZRestructuringMetadata(EKRZRestructuringCategory.Uklad)]
        InformacjaZazalenieWniesienieZatwierdzenie = 37,
        [KRZRestructuringMetadata(EKRZRestructuringCategory.Uklad)]
        InformacjaPrawomocnoscWykonanieUkladu = 38,
        [KRZRestructuringMetadata(EKRZRestructuringCategory.Uklad)]
        InformacjaPrawomocnoscOtwarcieZmianaUkladu = 39,
        [KRZRestructuringMetadata(EKRZRestructuringCategory.Uklad)]
        PostanowienieOdmowaZatwierdzeniaUkladu = 40,

        /// <summary>
        /// Values 41 to 44.
        /// </summary>
        [KRZRestructuringMetadata(EKRZRestructuringCategory.ZakonczenieUmorzeniePostepowaniaRestrukturyzacyjnego)]
        PostanowienieUmorzeniePostepowania = 41,
        [KRZRestructuringMetadata(EKRZRestructuringCategory.ZakonczenieUmorzeniePostepowaniaRestrukturyzacyjnego)]
        InformacjaPrawomocnoscUmorzeniePostepowania = 42,
        [KRZRestructuringMetadata(EKRZRestructuringCategory.ZakonczenieUmorzeniePostepowaniaRestrukturyzacyjnego)]
        InformacjaZakonczeniePostepowania = 43,
        [KRZRestructuringMetadata(EKRZRestructuringCategory.ZakonczenieUmorzeniePostepowaniaRestrukturyzacyjnego)]
        PostanowienieSądZazalenieUmorzenie = 44,

        /// <summary>
        /// Values 45 and 46 make up the Inne category.
        /// </summary>
        [KRZRestructuringMetadata(EKRZRestructuringCategory.Inne)]
        InformacjaInne = 45,
        [KRZRestructuringMetadata(EKRZRestructuringCategory.Inne)]
        InformacjaPrawomocnoscInne = 46,

        /// <summary>
        /// Values 47 and 48.
        /// </summary>
        [KRZRestructuringMetadata(EKRZRestructuringCategory.DzienUkladowy)]
        UstalenieDniaUkladowego = 47,
        [KRZRestructuringMetadata(EKRZRestructuringCategory.DzienUkladowy)]
        PostanowienieUchylenieSkutkiUkladowego = 48,

        /// <summary>
        /// Last block, 49 to 51; the member at 51 is the highest value in the enum.
        /// </summary>
        [KRZRestructuringMetadata(EKRZRestructuringCategory.UchylonePostanowieniaZarzadzenia)]
        UchylenieZarzadzenia = 49,
        [KRZRestructuringMetadata(EKRZRestructuringCategory.UchylonePostanowieniaZarzadzenia)]
        UchyleniePostanowienia = 50,
        [KRZRestructuringMetadata(EKRZRestructuringCategory.UchylonePostanowieniaZarzadzenia)]
        UchylenieStwierdzeniaPrawomocnosci = 51
    }
}
