/*
 * Describes a cost breakdown as a tree of read-only views. IKosztyObciazajaceDluznika holds flat
 * sums keyed by Wg or Oe and by Ukk or Uoksie, plus a details object.
 * IKosztyObciazajaceDluznikaDetails splits into four groups that match those Wg/Oe and Ukk/Uoksie
 * pairs. Each group names individual ISingleKosztObciazajacyDluznika entries, and every level,
 * entries included, exposes IKosztEgzekucyjny objects with an _N, _S and _Pz sum. Whether a parent
 * sum equals the total of its children is left to the implementation.
 */
using System.Collections.Generic;
using Ixnoria.Common.Shared.Abstractions.Enums;

namespace Ixnoria.Common.Shared.Abstractions.TheOverlord.PostProcessing;

public interface IKosztyObciazajaceDluznika
{
    /// <summary>
    /// SumaAllPz sits beside its _Oe and _Wg variants. Only the Pz column has these combined
    /// totals, while N and S appear just per Ukk or Uoksie sum below.
    /// </summary>
    decimal SumaAllPz { get; }
    decimal SumaAllPz_Oe { get; }
    decimal SumaAllPz_Wg { get; }
    decimal SumaOeUkkN { get; }
    decimal SumaOeUkkPz { get; }
    decimal SumaOeUkkS { get; }
    decimal SumaOeUoksieN { get; }
    decimal SumaOeUoksiePz { get; }
    decimal SumaOeUoksieS { get; }
    decimal SumaWgUkkN { get; }
    decimal SumaWgUkkPz { get; }
    decimal SumaWgUkkS { get; }
    decimal SumaWgUoksieN { get; }
    decimal SumaWgUoksiePz { get; }
    decimal SumaWgUoksieS { get; }

    /// <summary>
    /// Entry point into the four per-group breakdowns.
    /// </summary>
    IKosztyObciazajaceDluznikaDetails KosztyObciazajaceDluznikaDetails { get; }
}

public interface IKosztyObciazajaceDluznikaDetails
{
    IWgUkkGroup WgUkk { get; }
    IOeUkkGroup OeUkk { get; }
    IWgUoksieGroup WgUoksie { get; }
    IOeUoksieGroup OeUoksie { get; }

    /// <summary>
    /// Cost objects across the details, exposed next to each group's own AllKosztObjects.
    /// </summary>
    IReadOnlyCollection<IKosztEgzekucyjny> AllKosztObjects { get; }

    decimal Sum_N { get; }
    decimal Sum_S { get; }
    decimal Sum_Pz { get; }
}

/// <summary>
/// One named cost line: its IKosztEgzekucyjny objects, an EDBValue for the cost type, and the same
/// three sums as the groups.
/// </summary>
public interface ISingleKosztObciazajacyDluznika
{
    IReadOnlyCollection<IKosztEgzekucyjny> KosztObjects { get; }
    EDBValue KosztType { get; }
    decimal Sum_N { get; }
    decimal Sum_S { get; }
    decimal Sum_Pz { get; }
}

public interface IWgUkkGroup
{
    ISingleKosztObciazajacyDluznika Wg_UKK_15_3_dluznik { get; }
    ISingleKosztObciazajacyDluznika Wg_UKK_6_1_dluznik { get; }
    /// <summary>
    /// Two entries share the 6_10 number and differ only by suffix, so each keeps its own objects
    /// and sums.
    /// </summary>
    ISingleKosztObciazajacyDluznika Wg_UKK_6_10_dluznik_koszty_przekazania_srodkow_pienieznych_przekazem_pocztowym { get; }
    ISingleKosztObciazajacyDluznika Wg_UKK_6_10_dluznik_koszty_przekazania_srodkow_pienieznych_przelewem_bankowym { get; }
    ISingleKosztObciazajacyDluznika Wg_UKK_6_11_dluznik { get; }
    ISingleKosztObciazajacyDluznika Wg_UKK_6_2_dluznik { get; }
    ISingleKosztObciazajacyDluznika Wg_UKK_6_3_dluznik { get; }
    ISingleKosztObciazajacyDluznika Wg_UKK_6_4_dluznik { get; }
    ISingleKosztObciazajacyDluznika Wg_UKK_6_5_dluznik { get; }
    ISingleKosztObciazajacyDluznika Wg_UKK_6_6_dluznik { get; }
    ISingleKosztObciazajacyDluznika Wg_UKK_6_7_dluznik { get; }
    ISingleKosztObciazajacyDluznika Wg_UKK_6_8_dluznik { get; }

    IReadOnlyCollection<IKosztEgzekucyjny> AllKosztObjects { get; }

    decimal Sum_N { get; }
    decimal Sum_S { get; }
    decimal Sum_Pz { get; }
}






public interface IOeUkkGroup
{
    ISingleKosztObciazajacyDluznika Oe_UKK_27_1_10_dluznik { get; }
    ISingleKosztObciazajacyDluznika Oe_UKK_27_2_3_dluznik { get; }





    /// <summary>
    /// Seven 29_x entries differ by a suffix naming the variant. Callers pick one by property name,
    /// since the interface offers no lookup by key.
    /// </summary>
    ISingleKosztObciazajacyDluznika Oe_UKK_29_1_dluznik_5_procent_umorzenie_na_wniosek_wierz { get; }
    ISingleKosztObciazajacyDluznika Oe_UKK_29_1_10_procent_dluznik_umorzenie_na_wniosek_wierz { get; }
    ISingleKosztObciazajacyDluznika Oe_UKK_29_1_dluznik_5_procent_na_podst_art_824 { get; }
    ISingleKosztObciazajacyDluznika Oe_UKK_29_1_10_procent_dluznik_na_podst_art_824 { get; }
    ISingleKosztObciazajacyDluznika Oe_UKK_29_2_umorzenie_przed_doreczeniem_zawiadomienia_dluznik { get; }
    ISingleKosztObciazajacyDluznika Oe_UKK_29_3_5_procent_dluznik_umorzenie_na_wniosek_wierz { get; }
    ISingleKosztObciazajacyDluznika Oe_UKK_29_3_5_procent_dluznik_na_podst_art_824 { get; }

    IReadOnlyCollection<IKosztEgzekucyjny> AllKosztObjects { get; }

    decimal Sum_N { get; }
    decimal Sum_S { get; }
    decimal Sum_Pz { get; }
}

public interface IWgUoksieGroup
{
    ISingleKosztObciazajacyDluznika Wg_UOKSIE_39_2_1_dluznik { get; }
    ISingleKosztObciazajacyDluznika Wg_UOKSIE_39_2_2_dluznik { get; }
    /// <summary>
    /// Several 39_2_3, 39_2_5 and 39_2_6 entries share a number and are split by suffix, as in the
    /// Ukk group.
    /// </summary>
    ISingleKosztObciazajacyDluznika Wg_UOKSIE_39_2_3_koszty_przechowywanie_ruchomosci_dluznik { get; }
    ISingleKosztObciazajacyDluznika Wg_UOKSIE_39_2_3_koszty_przejazdu_duzy_samochod_dluznik { get; }
    ISingleKosztObciazajacyDluznika Wg_UOKSIE_39_2_3_koszty_przejazdu_maly_samochod_dluznik { get; }
    ISingleKosztObciazajacyDluznika Wg_UOKSIE_39_2_3_koszty_transportu_specjalistycznego_dluznik { get; }
    ISingleKosztObciazajacyDluznika Wg_UOKSIE_39_2_4_dluznik { get; }
    ISingleKosztObciazajacyDluznika Wg_UOKSIE_39_2_5_diety_dluznik { get; }
    ISingleKosztObciazajacyDluznika Wg_UOKSIE_39_2_5_ryczalt_hotelowy_godziny_dluznik { get; }
    ISingleKosztObciazajacyDluznika Wg_UOKSIE_39_2_5_ryczalt_hotelowy_rachunek_dluznik { get; }
    ISingleKosztObciazajacyDluznika Wg_UOKSIE_39_2_6_koszty_doreczenia_srodkow_pienieznych_przekaz_dluznik { get; }
    ISingleKosztObciazajacyDluznika Wg_UOKSIE_39_2_6_koszty_doreczenia_srodkow_pienieznych_przelew_dluznik { get; }
    ISingleKosztObciazajacyDluznika Wg_UOKSIE_39_2_7_dluznik { get; }
    ISingleKosztObciazajacyDluznika Wg_UOKSIE_39_2_8_dluznik { get; }
    ISingleKosztObciazajacyDluznika Wg_UOKSIE_39_2_9_dluznik { get; }
    ISingleKosztObciazajacyDluznika Wg_UOKSIE_40a_1_dluznik { get; }

    IReadOnlyCollection<IKosztEgzekucyjny> AllKosztObjects { get; }

    decimal Sum_N { get; }
    decimal Sum_S { get; }
    decimal Sum_Pz { get; }
}

public interface IOeUoksieGroup
{
    ISingleKosztObciazajacyDluznika Oe_UOKSIE_53a_2_dluznik { get; }
    ISingleKosztObciazajacyDluznika Oe_UOKSIE_57_dluznik { get; }
    ISingleKosztObciazajacyDluznika Oe_UOKSIE_58_dluznik { get; }
    /// <summary>
    /// Unlike its neighbours, this name has no _dluznik suffix.
    /// </summary>
    ISingleKosztObciazajacyDluznika Oe_UOKSIE_56 { get; }
    ISingleKosztObciazajacyDluznika Oe_UOKSIE_49_1_15_dluznik { get; }
    ISingleKosztObciazajacyDluznika Oe_UOKSIE_49_1_5_dluznik { get; }
    ISingleKosztObciazajacyDluznika Oe_UOKSIE_49_1_8_dluznik { get; }
    ISingleKosztObciazajacyDluznika Oe_UOKSIE_49_2_dluznik { get; }
    ISingleKosztObciazajacyDluznika Oe_UOKSIE_49_2_umorzenie_przed_doreczeniem_zawiadomienia_dluznik { get; }


    /// <summary>
    /// Unlike the other groups, this is an array. Arrays implement IReadOnlyCollection&lt;T&gt;, so
    /// it can be passed where the other groups' collections are expected.
    /// </summary>
    IKosztEgzekucyjny[] AllKosztObjects { get; }

    decimal Sum_N { get; }
    decimal Sum_S { get; }
    decimal Sum_Pz { get; }


    /// <summary>
    /// Only this group has an extra sub-view, which gives separate object collections and an N, S,
    /// Pz triple for 53a_2.
    /// </summary>
    IWierzycielPoszukiwanieMajatkuOeUoksie WierzycielPoszukiwanieMajatku { get; }
}

public interface IWierzycielPoszukiwanieMajatkuOeUoksie
{
    /// <summary>
    /// Two collections are kept apart: one under WierzycielPoszukiwanieMajatku and one for 53a_2.
    /// The 53a_2 sums follow as Kwota53a_2N, S and Pz, without the underscore used elsewhere.
    /// </summary>
    IReadOnlyCollection<IKosztEgzekucyjny> WierzycielPoszukiwanieMajatku_KosztyObjects { get; }
    IReadOnlyCollection<IKosztEgzekucyjny> Kwota53a_2_KosztyObjects { get; }
    decimal Kwota53a_2N { get; }
    decimal Kwota53a_2S { get; }
    decimal Kwota53a_2Pz { get; }
}
