/*
 * Holds nine debtor cost slots of one group, joins their cost entries into one array, and gives
 * three VAT-inclusive totals over that array. The interface view returns the same slot objects
 * under their interface type and the same joined array as a read-only collection. Nothing is
 * cached: each read of AllKosztObjects or of a sum walks all nine slots again.
 */
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.Common.Shared.Abstractions.TheOverlord.PostProcessing;

namespace Ixnoria.Common.Shared.DataContainers.OverlordPostProcessing;

public sealed class OeUkkGroup : IOeUkkGroup
{
    #region Properties

    /// <summary>
    /// Every slot must be set before AllKosztObjects or a sum is read, since each one is
    /// dereferenced. A slot with no entries may instead hold a null KosztObjects.
    /// </summary>
    public   SingleKosztObciazajacyDluznika  Oe_UKK_27_1_10_dluznik                                 { get; set; }
    public   SingleKosztObciazajacyDluznika  Oe_UKK_27_2_3_dluznik                                  { get; set; }
    public   SingleKosztObciazajacyDluznika  Oe_UKK_29_1_dluznik_5_procent_umorzenie_na_wniosek_wierz { get; set; }
    public   SingleKosztObciazajacyDluznika  Oe_UKK_29_1_10_procent_dluznik_umorzenie_na_wniosek_wierz { get; set; }
    public   SingleKosztObciazajacyDluznika  Oe_UKK_29_1_dluznik_5_procent_na_podst_art_824         { get; set; }
    public   SingleKosztObciazajacyDluznika  Oe_UKK_29_1_10_procent_dluznik_na_podst_art_824        { get; set; }
    public   SingleKosztObciazajacyDluznika  Oe_UKK_29_2_umorzenie_przed_doreczeniem_zawiadomienia_dluznik { get; set; }
    public   SingleKosztObciazajacyDluznika  Oe_UKK_29_3_5_procent_dluznik_umorzenie_na_wniosek_wierz { get; set; }
    public   SingleKosztObciazajacyDluznika  Oe_UKK_29_3_5_procent_dluznik_na_podst_art_824         { get; set; }

    /// <summary>
    /// The cast fixes the element type of the Concat chain to IKosztEgzekucyjny. Entries keep the
    /// slots' declared order, and a null KosztObjects adds nothing rather than failing.
    /// </summary>
    public   IKosztEgzekucyjny[] AllKosztObjects =>
        ((IEnumerable<IKosztEgzekucyjny>)(Oe_UKK_27_1_10_dluznik.KosztObjects ?? new List<IKosztEgzekucyjny>()))
                                .Concat(Oe_UKK_27_2_3_dluznik.KosztObjects ?? new List<IKosztEgzekucyjny>())
                                .Concat(Oe_UKK_29_1_dluznik_5_procent_umorzenie_na_wniosek_wierz.KosztObjects ?? new List<IKosztEgzekucyjny>())
                                .Concat(Oe_UKK_29_1_10_procent_dluznik_umorzenie_na_wniosek_wierz.KosztObjects ?? new List<IKosztEgzekucyjny>())
                                .Concat(Oe_UKK_29_1_dluznik_5_procent_na_podst_art_824.KosztObjects ?? new List<IKosztEgzekucyjny>())
                                .Concat(Oe_UKK_29_1_10_procent_dluznik_na_podst_art_824.KosztObjects ?? new List<IKosztEgzekucyjny>())
                                .Concat(Oe_UKK_29_2_umorzenie_przed_doreczeniem_zawiadomienia_dluznik.KosztObjects ?? new List<IKosztEgzekucyjny>())
                                .Concat(Oe_UKK_29_3_5_procent_dluznik_umorzenie_na_wniosek_wierz.KosztObjects ?? new List<IKosztEgzekucyjny>())
                                .Concat(Oe_UKK_29_3_5_procent_dluznik_na_podst_art_824.KosztObjects ?? new List<IKosztEgzekucyjny>()).ToArray();

    /// <summary>
    /// Each sum builds the array anew and counts a null entry or a null amount as 0. With entries
    /// of 100.00 and 23.00 in two slots and a null KosztObjects in the other seven, Sum_N is
    /// 123.00.
    /// </summary>
    public decimal Sum_N => AllKosztObjects?.Sum(x => x?.KwotaN_WithVat ?? 0) ?? 0.00m;
    /// <summary>
    /// Totals the summed S amount with VAT, with the same null handling as Sum_N.
    /// </summary>
    public decimal Sum_S => AllKosztObjects?.Sum(x => x?.KwotaS_Suma_WithVat ?? 0) ?? 0.00m;
    /// <summary>
    /// Follows the same rules as Sum_N, over the PZ amount with VAT.
    /// </summary>
    public decimal Sum_Pz => AllKosztObjects?.Sum(x => x?.KwotaPZ_WithVat ?? 0) ?? 0.00m;

    #endregion

    #region Interfaces / Explicit membership

    ISingleKosztObciazajacyDluznika  IOeUkkGroup.Oe_UKK_27_1_10_dluznik                                 => Oe_UKK_27_1_10_dluznik;
    ISingleKosztObciazajacyDluznika  IOeUkkGroup.Oe_UKK_27_2_3_dluznik                                  => Oe_UKK_27_2_3_dluznik;
    ISingleKosztObciazajacyDluznika  IOeUkkGroup.Oe_UKK_29_1_dluznik_5_procent_umorzenie_na_wniosek_wierz => Oe_UKK_29_1_dluznik_5_procent_umorzenie_na_wniosek_wierz;
    ISingleKosztObciazajacyDluznika  IOeUkkGroup.Oe_UKK_29_1_10_procent_dluznik_umorzenie_na_wniosek_wierz => Oe_UKK_29_1_10_procent_dluznik_umorzenie_na_wniosek_wierz;
    ISingleKosztObciazajacyDluznika  IOeUkkGroup.Oe_UKK_29_1_dluznik_5_procent_na_podst_art_824         => Oe_UKK_29_1_dluznik_5_procent_na_podst_art_824;
    ISingleKosztObciazajacyDluznika  IOeUkkGroup.Oe_UKK_29_1_10_procent_dluznik_na_podst_art_824        => Oe_UKK_29_1_10_procent_dluznik_na_podst_art_824;
    ISingleKosztObciazajacyDluznika  IOeUkkGroup.Oe_UKK_29_2_umorzenie_przed_doreczeniem_zawiadomienia_dluznik => Oe_UKK_29_2_umorzenie_przed_doreczeniem_zawiadomienia_dluznik;
    ISingleKosztObciazajacyDluznika  IOeUkkGroup.Oe_UKK_29_3_5_procent_dluznik_umorzenie_na_wniosek_wierz  => Oe_UKK_29_3_5_procent_dluznik_umorzenie_na_wniosek_wierz;
    ISingleKosztObciazajacyDluznika  IOeUkkGroup.Oe_UKK_29_3_5_procent_dluznik_na_podst_art_824         => Oe_UKK_29_3_5_procent_dluznik_na_podst_art_824;

    /// <summary>
    /// Returns the joined array itself, built anew on each read, typed as a read-only collection.
    /// </summary>
    IReadOnlyCollection<IKosztEgzekucyjny> IOeUkkGroup.AllKosztObjects => AllKosztObjects;

    #endregion
}
