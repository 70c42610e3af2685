/*
 * Maps enforcement-cost kinds, identified by EDBValue keys, to KosztDescription objects built from
 * the Art and Nazwa fields of rows in four content tables, and answers lookups against that map.
 * The four table fields are read once when the type is initialized and feed the static DIC
 * initializer, which is the class's only state and is never written after construction in this
 * code. Callers can ask whether a key is handled, fetch one description, fetch several by key, or
 * list every handled one. Each of those paths returns values produced by MakeClone rather than the
 * objects stored in DIC. No call order is required, because all data is ready before the first
 * member runs.
 */
using System.Linq;
using Ixnoria.Utils.ExtensionMethods;

namespace Ixnoria.TheOverlord.EnforcementCosts.MeritoricContent {
/// <summary>
/// Implements IDescriptionsRepository over a fixed table and holds no instance state, so every
/// instance answers every query the same way from the shared static data.
/// </summary>
internal class DescriptionsRepository : IDescriptionsRepository {
    /// <summary>
    /// These four static fields are initialized in textual order before DIC, whose initializer
    /// reads them. Moving DIC above these lines would make it read them while they are still null,
    /// and type initialization would then fail with a NullReferenceException.
    /// </summary>
    private static readonly Ixnoria.Contents.Tabela_OPLATY_EGZEKUCYJNE_UKK OE_UKK = global::Ixnoria.Contents.Napisy.IxnoriaContents.Tabele.Tabela_OPLATY_EGZEKUCYJNE_UKK;
    private static readonly Ixnoria.Contents.Tabela_OPLATY_EGZEKUCYJNE_UOKSIE OE_UOKSIE = global::Ixnoria.Contents.Napisy.IxnoriaContents.Tabele.Tabela_OPLATY_EGZEKUCYJNE_UOKSIE;
    /// <summary>
    /// WG_UKK and WG_UOKSIE supply rows for keys beginning Wg_, while OE_UKK and OE_UOKSIE supply
    /// rows for keys beginning Oe_. Each key is paired with the table whose suffix matches its own;
    /// for example, Wg_UOKSIE_39_2_7_dluznik reads WG_UOKSIE.UOKSIE_39_2_7_n.
    /// </summary>
    private static readonly Ixnoria.Contents.Tabela_WYDATKI_GOTOWKOWE_UKK WG_UKK = global::Ixnoria.Contents.Napisy.IxnoriaContents.Tabele.Tabela_WYDATKI_GOTOWKOWE_UKK;
    private static readonly Ixnoria.Contents.Tabela_WYDATKI_GOTOWKOWE_UOKSIE WG_UOKSIE = global::Ixnoria.Contents.Napisy.IxnoriaContents.Tabele.Tabela_WYDATKI_GOTOWKOWE_UOKSIE;

    /// <summary>
    /// Built through a collection initializer, which calls Add for each pair. Listing the same
    /// EDBValue twice would therefore throw ArgumentException during type initialization and leave
    /// the class unusable. Keys not listed here are reported as unhandled by every lookup. Each
    /// stored value carries the Art and Nazwa of one table row, and in this class Type is assigned
    /// only on the results of GetAllHandledKoszty. Adding one pair here is enough for all four
    /// query methods to pick up a new cost kind.
    /// </summary>
    private static readonly System.Collections.Generic.Dictionary<Ixnoria.Common.Shared.Abstractions.Enums.EDBValue, KosztDescription> DIC = new() {
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Wg_UKK_6_1_dluznik, new KosztDescription(WG_UKK.UKK_6_1_n.Art, WG_UKK.UKK_6_1_n.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Wg_UKK_6_2_dluznik, new KosztDescription(WG_UKK.UKK_6_2_n.Art, WG_UKK.UKK_6_2_n.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Wg_UKK_6_3_dluznik, new KosztDescription(WG_UKK.UKK_6_3_n.Art, WG_UKK.UKK_6_3_n.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Wg_UKK_6_4_dluznik, new KosztDescription(WG_UKK.UKK_6_4_n.Art, WG_UKK.UKK_6_4_n.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Wg_UKK_6_5_dluznik, new KosztDescription(WG_UKK.UKK_6_5_dluznik_n.Art, WG_UKK.UKK_6_5_dluznik_n.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Wg_UKK_6_5_wierzyciel, new KosztDescription(WG_UKK.UKK_6_5_wierzyciel_n.Art, WG_UKK.UKK_6_5_wierzyciel_n.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Wg_UKK_6_6_dluznik, new KosztDescription(WG_UKK.UKK_6_6_n.Art, WG_UKK.UKK_6_6_n.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Wg_UKK_6_7_dluznik, new KosztDescription(WG_UKK.UKK_6_7_n.Art, WG_UKK.UKK_6_7_n.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Wg_UKK_6_8_dluznik, new KosztDescription(WG_UKK.UKK_6_8_n.Art, WG_UKK.UKK_6_8_n.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Wg_UKK_6_9_diety_wierzyciel, new KosztDescription(WG_UKK.UKK_6_9_diety_wierzyciel_n.Art, WG_UKK.UKK_6_9_diety_wierzyciel_n.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Wg_UKK_6_9_koszty_przejazdow_wierzyciel, new KosztDescription(WG_UKK.UKK_6_9_koszty_przejazdow_wierzyciel_n.Art, WG_UKK.UKK_6_9_koszty_przejazdow_wierzyciel_n.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Wg_UKK_6_9_koszty_noclegow_wierzyciel, new KosztDescription(WG_UKK.UKK_6_9_koszty_noclegow_wierzyciel_n.Art, WG_UKK.UKK_6_9_koszty_noclegow_wierzyciel_n.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Wg_UKK_6_9_koszty_transportu_specjalistycznego_wierzyciel, new KosztDescription(WG_UKK.UKK_6_9_koszty_transportu_specjalistycznego_wierzyciel_n.Art, WG_UKK.UKK_6_9_koszty_transportu_specjalistycznego_wierzyciel_n.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Wg_UKK_6_10_dluznik_koszty_przekazania_srodkow_pienieznych_przelewem_bankowym, new KosztDescription(WG_UKK.UKK_6_10_koszty_przekazania_srodkow_pienieznych_przelewem_bankowym_n.Art, WG_UKK.UKK_6_10_koszty_przekazania_srodkow_pienieznych_przelewem_bankowym_n.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Wg_UKK_6_10_dluznik_koszty_przekazania_srodkow_pienieznych_przekazem_pocztowym, new KosztDescription(WG_UKK.UKK_6_10_koszty_przekazania_srodkow_pienieznych_przekazem_pocztowym_n.Art, WG_UKK.UKK_6_10_koszty_przekazania_srodkow_pienieznych_przekazem_pocztowym_n.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Wg_UKK_6_11_dluznik, new KosztDescription(WG_UKK.UKK_6_11_n.Art, WG_UKK.UKK_6_11_n.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Wg_UKK_15_3_dluznik, new KosztDescription(WG_UKK.UKK_15_3_dluznik_n.Art, WG_UKK.UKK_15_3_dluznik_n.Nazwa) },
        
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Wg_UOKSIE_39_2_1_dluznik, new KosztDescription(WG_UOKSIE.UOKSIE_39_2_1_n.Art, WG_UOKSIE.UOKSIE_39_2_1_n.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Wg_UOKSIE_39_2_2_dluznik, new KosztDescription(WG_UOKSIE.UOKSIE_39_2_2_n.Art, WG_UOKSIE.UOKSIE_39_2_2_n.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Wg_UOKSIE_39_2_3_koszty_przechowywanie_ruchomosci_dluznik, new KosztDescription(WG_UOKSIE.UOKSIE_39_2_3_koszty_przechowywanie_ruchomosci_n.Art, WG_UOKSIE.UOKSIE_39_2_3_koszty_przechowywanie_ruchomosci_n.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Wg_UOKSIE_39_2_3_koszty_przejazdu_duzy_samochod_dluznik, new KosztDescription(WG_UOKSIE.UOKSIE_39_2_3_koszty_przejazdu_duzy_samochod_n.Art, WG_UOKSIE.UOKSIE_39_2_3_koszty_przejazdu_duzy_samochod_n.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Wg_UOKSIE_39_2_3_koszty_przejazdu_maly_samochod_dluznik, new KosztDescription(WG_UOKSIE.UOKSIE_39_2_3_koszty_przejazdu_maly_samochod_n.Art, WG_UOKSIE.UOKSIE_39_2_3_koszty_przejazdu_maly_samochod_n.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Wg_UOKSIE_39_2_3_koszty_transportu_specjalistycznego_dluznik, new KosztDescription(WG_UOKSIE.UOKSIE_39_2_3_koszty_transportu_specjalistycznego_n.Art, WG_UOKSIE.UOKSIE_39_2_3_koszty_transportu_specjalistycznego_n.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Wg_UOKSIE_39_2_4_dluznik, new KosztDescription(WG_UOKSIE.UOKSIE_39_2_4_n.Art, WG_UOKSIE.UOKSIE_39_2_4_n.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Wg_UOKSIE_39_2_5_ryczalt_hotelowy_godziny_dluznik, new KosztDescription(WG_UOKSIE.UOKSIE_39_2_5_ryczalt_hotelowy_godziny_dluznik_n.Art, WG_UOKSIE.UOKSIE_39_2_5_ryczalt_hotelowy_godziny_dluznik_n.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Wg_UOKSIE_39_2_5_ryczalt_hotelowy_rachunek_dluznik, new KosztDescription(WG_UOKSIE.UOKSIE_39_2_5_ryczalt_hotelowy_rachunek_dluznik_n.Art, WG_UOKSIE.UOKSIE_39_2_5_ryczalt_hotelowy_rachunek_dluznik_n.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Wg_UOKSIE_39_2_5_diety_dluznik, new KosztDescription(WG_UOKSIE.UOKSIE_39_2_5_diety_dluznik_n.Art, WG_UOKSIE.UOKSIE_39_2_5_diety_dluznik_n.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Wg_UOKSIE_39_2_5_diety_wierzyciel, new KosztDescription(WG_UOKSIE.UOKSIE_39_2_5_diety_wierzyciel_n.Art, WG_UOKSIE.UOKSIE_39_2_5_diety_wierzyciel_n.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Wg_UOKSIE_39_2_5_koszty_przejazdu_poza_miejscowosc_duzy_samochod_wierzyciel, new KosztDescription(WG_UOKSIE.UOKSIE_39_2_5_koszty_przejazdu_poza_miejscowosc_duzy_samochod_wierzyciel_n.Art, WG_UOKSIE.UOKSIE_39_2_5_koszty_przejazdu_poza_miejscowosc_duzy_samochod_wierzyciel_n.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Wg_UOKSIE_39_2_5_koszty_przejazdu_poza_miejscowosc_maly_samochod_wierzyciel, new KosztDescription(WG_UOKSIE.UOKSIE_39_2_5_koszty_przejazdu_poza_miejscowosc_maly_samochod_wierzyciel_n.Art, WG_UOKSIE.UOKSIE_39_2_5_koszty_przejazdu_poza_miejscowosc_maly_samochod_wierzyciel_n.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Wg_UOKSIE_39_2_5_koszty_transportu_specjalistycznego_wierzyciel, new KosztDescription(WG_UOKSIE.UOKSIE_39_2_5_koszty_transportu_specjalistycznego_wierzyciel_n.Art, WG_UOKSIE.UOKSIE_39_2_5_koszty_transportu_specjalistycznego_wierzyciel_n.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Wg_UOKSIE_39_2_5_ryczalt_hotelowy_godziny_wierzyciel, new KosztDescription(WG_UOKSIE.UOKSIE_39_2_5_ryczalt_hotelowy_godziny_wierzyciel_n.Art, WG_UOKSIE.UOKSIE_39_2_5_ryczalt_hotelowy_godziny_wierzyciel_n.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Wg_UOKSIE_39_2_5_ryczalt_hotelowy_rachunek_wierzyciel, new KosztDescription(WG_UOKSIE.UOKSIE_39_2_5_ryczalt_hotelowy_rachunek_wierzyciel_n.Art, WG_UOKSIE.UOKSIE_39_2_5_ryczalt_hotelowy_rachunek_wierzyciel_n.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Wg_UOKSIE_39_2_6_koszty_doreczenia_srodkow_pienieznych_przekaz_dluznik, new KosztDescription(WG_UOKSIE.UOKSIE_39_2_6_koszty_doreczenia_srodkow_pienieznych_przekaz_n.Art,WG_UOKSIE.UOKSIE_39_2_6_koszty_doreczenia_srodkow_pienieznych_przekaz_n.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Wg_UOKSIE_39_2_6_koszty_doreczenia_srodkow_pienieznych_przelew_dluznik, new KosztDescription(WG_UOKSIE.UOKSIE_39_2_6_koszty_doreczenia_srodkow_pienieznych_przelew_n.Art, WG_UOKSIE.UOKSIE_39_2_6_koszty_doreczenia_srodkow_pienieznych_przelew_n.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Wg_UOKSIE_39_2_7_dluznik, new KosztDescription(WG_UOKSIE.UOKSIE_39_2_7_n.Art, WG_UOKSIE.UOKSIE_39_2_7_n.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Wg_UOKSIE_39_2_8_dluznik, new KosztDescription(WG_UOKSIE.UOKSIE_39_2_8_n.Art, WG_UOKSIE.UOKSIE_39_2_8_n.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Wg_UOKSIE_39_2_9_dluznik, new KosztDescription(WG_UOKSIE.UOKSIE_39_2_9_n.Art, WG_UOKSIE.UOKSIE_39_2_9_n.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Wg_UOKSIE_40a_1_dluznik, new KosztDescription(WG_UOKSIE.UOKSIE_40a_1_n.Art, WG_UOKSIE.UOKSIE_40a_1_n.Nazwa) },


        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Oe_UKK_24_dluznik, new KosztDescription(OE_UKK.UKK_24.Art, OE_UKK.UKK_24.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Oe_UKK_27_1_10_dluznik, new KosztDescription(OE_UKK.UKK_27_1_10.Art, OE_UKK.UKK_27_1_10.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Oe_UKK_27_2_3_dluznik, new KosztDescription(OE_UKK.UKK_27_2_3.Art, OE_UKK.UKK_27_2_3.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Oe_UKK_29_2_umorzenie_przed_doreczeniem_zawiadomienia_dluznik, new KosztDescription(OE_UKK.UKK_29_2_umorzenie_przed_doreczeniem_zawiadomienia_dluznik.Art, OE_UKK.UKK_29_2_umorzenie_przed_doreczeniem_zawiadomienia_dluznik.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Oe_UKK_29_4_wierzyciel, new KosztDescription(OE_UKK.UKK_29_4_wierzyciel.Art, OE_UKK.UKK_29_4_wierzyciel.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Oe_UKK_30_wierzyciel_niecelowe_wszczecie, new KosztDescription(OE_UKK.UKK_30_wierzyciel_niecelowe_wszczecie_egzekucji.Art, OE_UKK.UKK_30_wierzyciel_niecelowe_wszczecie_egzekucji.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Oe_UKK_30_wierzyciel_wskazanie_osoby_niebedacej_dluz, new KosztDescription(OE_UKK.UKK_30_wierzyciel_wskazanie_osoby_niebedacej_dluznikiem.Art, OE_UKK.UKK_30_wierzyciel_wskazanie_osoby_niebedacej_dluznikiem.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Oe_UKK_34_1, new KosztDescription(OE_UKK.UKK_34_1.Art, OE_UKK.UKK_34_1.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Oe_UKK_41, new KosztDescription(OE_UKK.UKK_41.Art, OE_UKK.UKK_41.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Oe_UKK_41_1, new KosztDescription(OE_UKK.UKK_41_1.Art, OE_UKK.UKK_41_1.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Oe_UKK_41_2, new KosztDescription(OE_UKK.UKK_41_2.Art, OE_UKK.UKK_41_2.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Oe_UKK_44_wierzyciel, new KosztDescription(OE_UKK.UKK_44_n.Art, OE_UKK.UKK_44_n.Nazwa) },

        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Oe_UOKSIE_49_1_5_dluznik, new KosztDescription(OE_UOKSIE.UOKSIE_49_1_5.Art, OE_UOKSIE.UOKSIE_49_1_5.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Oe_UOKSIE_49_1_8_dluznik, new KosztDescription(OE_UOKSIE.UOKSIE_49_1_8.Art, OE_UOKSIE.UOKSIE_49_1_8.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Oe_UOKSIE_49_1_15_dluznik, new KosztDescription(OE_UOKSIE.UOKSIE_49_1_15.Art, OE_UOKSIE.UOKSIE_49_1_15.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Oe_UOKSIE_49_2_dluznik, new KosztDescription(OE_UOKSIE.UOKSIE_49_2_dluznik1.Art, OE_UOKSIE.UOKSIE_49_2_dluznik1.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Oe_UOKSIE_49_2_umorzenie_przed_doreczeniem_zawiadomienia_dluznik, new KosztDescription(OE_UOKSIE.UOKSIE_49_2_umorzenie_przed_doreczeniem_zawiadomienia_dluznik.Art, OE_UOKSIE.UOKSIE_49_2_umorzenie_przed_doreczeniem_zawiadomienia_dluznik.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Oe_UOKSIE_49_4_wierzyciel, new KosztDescription(OE_UOKSIE.UOKSIE_49_4_wierzyciel.Art, OE_UOKSIE.UOKSIE_49_4_wierzyciel.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Oe_UOKSIE_53a_1_wierzyciel, new KosztDescription(OE_UOKSIE.UOKSIE_53a_1_n.Art, OE_UOKSIE.UOKSIE_53a_1_n.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Oe_UOKSIE_53a_2_dluznik, new KosztDescription(OE_UOKSIE.UOKSIE_53a_2_n.Art, OE_UOKSIE.UOKSIE_53a_2_n.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Oe_UOKSIE_57_dluznik, new KosztDescription(OE_UOKSIE.UOKSIE_57_dluznik_n.Art, OE_UOKSIE.UOKSIE_57_dluznik_n.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Oe_UOKSIE_58_dluznik, new KosztDescription(OE_UOKSIE.UOKSIE_58_dluznik_n.Art, OE_UOKSIE.UOKSIE_58_dluznik_n.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Oe_UOKSIE_44_1, new KosztDescription(OE_UOKSIE.UOKSIE_44_1.Art, OE_UOKSIE.UOKSIE_44_1.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Oe_UOKSIE_44_2, new KosztDescription(OE_UOKSIE.UOKSIE_44_2.Art, OE_UOKSIE.UOKSIE_44_2.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Oe_UOKSIE_45_1, new KosztDescription(OE_UOKSIE.UOKSIE_45_1.Art, OE_UOKSIE.UOKSIE_45_1.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Oe_UOKSIE_45_2, new KosztDescription(OE_UOKSIE.UOKSIE_45_2.Art, OE_UOKSIE.UOKSIE_45_2.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Oe_UOKSIE_45_3, new KosztDescription(OE_UOKSIE.UOKSIE_45_3.Art, OE_UOKSIE.UOKSIE_45_3.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Oe_UOKSIE_45_4, new KosztDescription(OE_UOKSIE.UOKSIE_45_4.Art, OE_UOKSIE.UOKSIE_45_4.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Oe_UOKSIE_45_5, new KosztDescription(OE_UOKSIE.UOKSIE_45_5.Art, OE_UOKSIE.UOKSIE_45_5.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Oe_UOKSIE_50, new KosztDescription(OE_UOKSIE.UOKSIE_50.Art, OE_UOKSIE.UOKSIE_50.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Oe_UOKSIE_51_1_1, new KosztDescription(OE_UOKSIE.UOKSIE_51_1_1.Art, OE_UOKSIE.UOKSIE_51_1_1.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Oe_UOKSIE_51_1_3, new KosztDescription(OE_UOKSIE.UOKSIE_51_1_3.Art, OE_UOKSIE.UOKSIE_51_1_3.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Oe_UOKSIE_53, new KosztDescription(OE_UOKSIE.UOKSIE_53.Art, OE_UOKSIE.UOKSIE_53.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Oe_UOKSIE_54, new KosztDescription(OE_UOKSIE.UOKSIE_54.Art, OE_UOKSIE.UOKSIE_54.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Oe_UOKSIE_56, new KosztDescription(OE_UOKSIE.UOKSIE_56.Art, OE_UOKSIE.UOKSIE_56.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Oe_UOKSIE_59_1, new KosztDescription(OE_UOKSIE.UOKSIE_59_1.Art, OE_UOKSIE.UOKSIE_59_1.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Oe_UOKSIE_59_2, new KosztDescription(OE_UOKSIE.UOKSIE_59_2.Art, OE_UOKSIE.UOKSIE_59_2.Nazwa) },
        { Ixnoria.Common.Shared.Abstractions.Enums.EDBValue.Oe_UOKSIE_60, new KosztDescription(OE_UOKSIE.UOKSIE_60.Art, OE_UOKSIE.UOKSIE_60.Nazwa) },

    };

    /// <summary>
    /// Lists every handled cost with its key attached and produces a new array on each call. The
    /// order is whatever the dictionary enumerates, since the code applies no sorting.
    /// </summary>
    public KosztDescription[] GetAllHandledKoszty() {
        // Select projects each key/value pair through MakeClone, and ToArray runs the projection
        // immediately. The array therefore holds finished objects rather than a deferred query
        // over DIC.
        KosztDescription[] rt = DIC.Select(x => {
                                                                        var result = x.Value.MakeClone();
                                                                        // Type is set on the object MakeClone returned,
                                                                        // which is how each listed result carries the
                                                                        // EDBValue it belongs to. GetKosztDescription and
                                                                        // GetKosztDescriptions do not assign it.
                                                                        result.Type = x.Key;
                                                                        return result;
                                                                        }).ToArray();
        // The array is built fresh on every call, so callers may reorder or replace its elements
        // without affecting DIC or the results of later calls.
        return rt;
    }

    /// <summary>
    /// Returns true exactly when DIC has an entry for the key. Any EDBValue member left out of the
    /// initializer yields false. GetKosztDescription uses this check as its guard.
    /// </summary>
    public bool IsKosztHandled(Ixnoria.Common.Shared.Abstractions.Enums.EDBValue value) {
        return DIC.ContainsKey(value);
    }

    /// <summary>
    /// Returns MakeClone's result for a handled key and null otherwise, so callers must test for
    /// null rather than catch an exception. For example, Oe_UKK_41 gives a description built from
    /// OE_UKK.UKK_41, while a key absent from DIC gives null.
    /// </summary>
    public KosztDescription? GetKosztDescription(Ixnoria.Common.Shared.Abstractions.Enums.EDBValue value) {
        // The guard comes before the indexer because DIC[value] throws KeyNotFoundException for a
        // key that is not present.
        if (IsKosztHandled(value))
            return DIC[value].MakeClone();
        else
            return null;
    }

    /// <summary>
    /// Overload that takes one required key plus any number of extra keys through params and
    /// forwards them all to the IEnumerable overload. The same deduplication, and the same dropping
    /// of unhandled keys, therefore applies here.
    /// </summary>
    public KosztDescription[] GetKosztDescriptions(
        Ixnoria.Common.Shared.Abstractions.Enums.EDBValue value,
        params Ixnoria.Common.Shared.Abstractions.Enums.EDBValue[] moreValues) {
        // Concat yields moreValues first and whatever TurnIntoArray returns for value after them,
        // so GetKosztDescriptions(A, B, C) looks up B, C and then A. Passing null explicitly for
        // moreValues makes Concat throw ArgumentNullException.
        KosztDescription[] rt = GetKosztDescriptions(moreValues.Concat(value.TurnIntoArray()));
        return rt;
    }

    /// <summary>
    /// Looks up many keys at once and skips any key DIC does not contain instead of returning null
    /// for it, so the result can be shorter than the input. An empty input gives an empty array,
    /// and a null input makes Distinct throw ArgumentNullException.
    /// </summary>
    public KosztDescription[] GetKosztDescriptions(System.Collections.Generic.IEnumerable<Ixnoria.Common.Shared.Abstractions.Enums.EDBValue> values) {
        // Distinct removes repeated keys first, so asking for Oe_UOKSIE_50 twice returns one
        // description rather than two. ToArray materializes the keys before the join runs.
        Ixnoria.Common.Shared.Abstractions.Enums.EDBValue[] arVal = values.Distinct().ToArray();
        // Join matches each requested key against DIC's keys, keeps the results in the order of
        // arVal, and discards keys with no match. Because dictionary keys are unique, each
        // requested key yields at most one MakeClone result. For example, [Oe_UOKSIE_53, K], with
        // K not in DIC, gives a one-element array for Oe_UOKSIE_53.
        KosztDescription[] rt = arVal.Join(DIC, x => x, x => x.Key, (_, ele) => ele.Value.MakeClone()).ToArray();
        return rt;
    }

}
}
