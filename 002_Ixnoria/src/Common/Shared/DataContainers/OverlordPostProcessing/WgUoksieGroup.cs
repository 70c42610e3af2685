/*
 * Holds sixteen settable SingleKosztObciazajacyDluznika entries and flattens their KosztObjects
 * into one array, from which three decimal totals are summed. Callers assign the entries first.
 * AllKosztObjects and the three totals are recomputed on every read, so they reflect the entries
 * as they stand at that moment. The interface members return the same entry instances, typed as
 * ISingleKosztObciazajacyDluznika, and the array typed as IReadOnlyCollection.
 */
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.Common.Shared.Abstractions.TheOverlord.PostProcessing;

namespace Ixnoria.Common.Shared.DataContainers.OverlordPostProcessing;

/// <summary>
/// The class has no constructor that sets the properties, so each entry stays null until a caller
/// assigns it.
/// </summary>
public sealed class WgUoksieGroup : IWgUoksieGroup
{
    /// <summary>
    /// Like the fifteen entries below it, this one must be assigned before AllKosztObjects, Sum_N,
    /// Sum_S or Sum_Pz is read, because those read KosztObjects from it without a null check on the
    /// entry itself.
    /// </summary>
    public SingleKosztObciazajacyDluznika Wg_UOKSIE_39_2_1_dluznik { get; set; }

    public SingleKosztObciazajacyDluznika Wg_UOKSIE_39_2_2_dluznik { get; set; }

    /// <summary>
    /// The four 39_2_3 entries, and the grouped 39_2_5 and 39_2_6 entries, are separate properties,
    /// and each adds its own KosztObjects to the flattened array.
    /// </summary>
    public SingleKosztObciazajacyDluznika Wg_UOKSIE_39_2_3_koszty_przechowywanie_ruchomosci_dluznik { get; set; }
    public SingleKosztObciazajacyDluznika Wg_UOKSIE_39_2_3_koszty_przejazdu_duzy_samochod_dluznik { get; set; }
    public SingleKosztObciazajacyDluznika Wg_UOKSIE_39_2_3_koszty_przejazdu_maly_samochod_dluznik { get; set; }
    public SingleKosztObciazajacyDluznika Wg_UOKSIE_39_2_3_koszty_transportu_specjalistycznego_dluznik { get; set; }

    public SingleKosztObciazajacyDluznika Wg_UOKSIE_39_2_4_dluznik { get; set; }

    public SingleKosztObciazajacyDluznika Wg_UOKSIE_39_2_5_diety_dluznik { get; set; }
    public SingleKosztObciazajacyDluznika Wg_UOKSIE_39_2_5_ryczalt_hotelowy_godziny_dluznik { get; set; }
    public SingleKosztObciazajacyDluznika Wg_UOKSIE_39_2_5_ryczalt_hotelowy_rachunek_dluznik { get; set; }

    public SingleKosztObciazajacyDluznika Wg_UOKSIE_39_2_6_koszty_doreczenia_srodkow_pienieznych_przekaz_dluznik { get; set; }
    public SingleKosztObciazajacyDluznika Wg_UOKSIE_39_2_6_koszty_doreczenia_srodkow_pienieznych_przelew_dluznik { get; set; }

    public SingleKosztObciazajacyDluznika Wg_UOKSIE_39_2_7_dluznik { get; set; }

    public SingleKosztObciazajacyDluznika Wg_UOKSIE_39_2_8_dluznik { get; set; }

    public SingleKosztObciazajacyDluznika Wg_UOKSIE_39_2_9_dluznik { get; set; }

    public SingleKosztObciazajacyDluznika Wg_UOKSIE_40a_1_dluznik { get; set; }


    /// <summary>
    /// Builds a new array on every read by concatenating each entry's KosztObjects in declaration
    /// order. Where KosztObjects is null, an empty list takes its place, so that entry adds
    /// nothing. For example, if 39_2_1 holds two costs, 39_2_2 has null and 40a_1 holds one, the
    /// result has three items with the 39_2_1 pair first. The ?? operators act on whole lists, so
    /// null elements inside a list are carried into the array.
    /// </summary>
    public IKosztEgzekucyjny[]? AllKosztObjects => (Wg_UOKSIE_39_2_1_dluznik.KosztObjects ?? new List<IKosztEgzekucyjny>())
        .Concat(Wg_UOKSIE_39_2_2_dluznik.KosztObjects ?? new List<IKosztEgzekucyjny>())
        .Concat(Wg_UOKSIE_39_2_3_koszty_przechowywanie_ruchomosci_dluznik.KosztObjects ?? new List<IKosztEgzekucyjny>())
        .Concat(Wg_UOKSIE_39_2_3_koszty_przejazdu_duzy_samochod_dluznik.KosztObjects ?? new List<IKosztEgzekucyjny>())
        .Concat(Wg_UOKSIE_39_2_3_koszty_przejazdu_maly_samochod_dluznik.KosztObjects ?? new List<IKosztEgzekucyjny>())
        .Concat(Wg_UOKSIE_39_2_3_koszty_transportu_specjalistycznego_dluznik.KosztObjects ?? new List<IKosztEgzekucyjny>())
        .Concat(Wg_UOKSIE_39_2_4_dluznik.KosztObjects ?? new List<IKosztEgzekucyjny>())
        .Concat(Wg_UOKSIE_39_2_5_diety_dluznik.KosztObjects ?? new List<IKosztEgzekucyjny>())
        .Concat(Wg_UOKSIE_39_2_5_ryczalt_hotelowy_godziny_dluznik.KosztObjects ?? new List<IKosztEgzekucyjny>())
        .Concat(Wg_UOKSIE_39_2_5_ryczalt_hotelowy_rachunek_dluznik.KosztObjects ?? new List<IKosztEgzekucyjny>())
        .Concat(Wg_UOKSIE_39_2_6_koszty_doreczenia_srodkow_pienieznych_przekaz_dluznik.KosztObjects ?? new List<IKosztEgzekucyjny>())
        .Concat(Wg_UOKSIE_39_2_6_koszty_doreczenia_srodkow_pienieznych_przelew_dluznik.KosztObjects ?? new List<IKosztEgzekucyjny>())
        .Concat(Wg_UOKSIE_39_2_7_dluznik.KosztObjects ?? new List<IKosztEgzekucyjny>())
        .Concat(Wg_UOKSIE_39_2_8_dluznik.KosztObjects ?? new List<IKosztEgzekucyjny>())
        .Concat(Wg_UOKSIE_39_2_9_dluznik.KosztObjects ?? new List<IKosztEgzekucyjny>())
        .Concat(Wg_UOKSIE_40a_1_dluznik.KosztObjects ?? new List<IKosztEgzekucyjny>())
        .ToArray();

    /// <summary>
    /// Each read rebuilds the array and adds one amount per item, counting a null item as 0. An
    /// empty array gives 0. For example, items with KwotaN_WithVat of 10.50 and 4.25, plus one null
    /// item, give a Sum_N of 14.75.
    /// </summary>
    public decimal Sum_N => AllKosztObjects?.Sum(x => x?.KwotaN_WithVat ?? 0) ?? 0;
    /// <summary>
    /// Sum_S and Sum_Pz follow the same rules using KwotaS_Suma_WithVat and KwotaPZ_WithVat.
    /// Reading all three totals builds the array three separate times.
    /// </summary>
    public decimal Sum_S => AllKosztObjects?.Sum(x => x?.KwotaS_Suma_WithVat ?? 0) ?? 0;
    public decimal Sum_Pz => AllKosztObjects?.Sum(x => x?.KwotaPZ_WithVat ?? 0) ?? 0;

    /// <summary>
    /// These explicit interface members return the class's own instances unchanged, so an
    /// unassigned entry also reads as null through IWgUoksieGroup.
    /// </summary>
    ISingleKosztObciazajacyDluznika IWgUoksieGroup.Wg_UOKSIE_39_2_1_dluznik => Wg_UOKSIE_39_2_1_dluznik;
    ISingleKosztObciazajacyDluznika IWgUoksieGroup.Wg_UOKSIE_39_2_2_dluznik => Wg_UOKSIE_39_2_2_dluznik;
    ISingleKosztObciazajacyDluznika IWgUoksieGroup.Wg_UOKSIE_39_2_3_koszty_przechowywanie_ruchomosci_dluznik => Wg_UOKSIE_39_2_3_koszty_przechowywanie_ruchomosci_dluznik;
    ISingleKosztObciazajacyDluznika IWgUoksieGroup.Wg_UOKSIE_39_2_3_koszty_przejazdu_duzy_samochod_dluznik => Wg_UOKSIE_39_2_3_koszty_przejazdu_duzy_samochod_dluznik;
    ISingleKosztObciazajacyDluznika IWgUoksieGroup.Wg_UOKSIE_39_2_3_koszty_przejazdu_maly_samochod_dluznik => Wg_UOKSIE_39_2_3_koszty_przejazdu_maly_samochod_dluznik;
    ISingleKosztObciazajacyDluznika IWgUoksieGroup.Wg_UOKSIE_39_2_3_koszty_transportu_specjalistycznego_dluznik => Wg_UOKSIE_39_2_3_koszty_transportu_specjalistycznego_dluznik;
    ISingleKosztObciazajacyDluznika IWgUoksieGroup.Wg_UOKSIE_39_2_4_dluznik => Wg_UOKSIE_39_2_4_dluznik;
    ISingleKosztObciazajacyDluznika IWgUoksieGroup.Wg_UOKSIE_39_2_5_diety_dluznik => Wg_UOKSIE_39_2_5_diety_dluznik;
    ISingleKosztObciazajacyDluznika IWgUoksieGroup.Wg_UOKSIE_39_2_5_ryczalt_hotelowy_godziny_dluznik => Wg_UOKSIE_39_2_5_ryczalt_hotelowy_godziny_dluznik;
    ISingleKosztObciazajacyDluznika IWgUoksieGroup.Wg_UOKSIE_39_2_5_ryczalt_hotelowy_rachunek_dluznik => Wg_UOKSIE_39_2_5_ryczalt_hotelowy_rachunek_dluznik;
    ISingleKosztObciazajacyDluznika IWgUoksieGroup.Wg_UOKSIE_39_2_6_koszty_doreczenia_srodkow_pienieznych_przekaz_dluznik => Wg_UOKSIE_39_2_6_koszty_doreczenia_srodkow_pienieznych_przekaz_dluznik;
    ISingleKosztObciazajacyDluznika IWgUoksieGroup.Wg_UOKSIE_39_2_6_koszty_doreczenia_srodkow_pienieznych_przelew_dluznik => Wg_UOKSIE_39_2_6_koszty_doreczenia_srodkow_pienieznych_przelew_dluznik;
    ISingleKosztObciazajacyDluznika IWgUoksieGroup.Wg_UOKSIE_39_2_7_dluznik => Wg_UOKSIE_39_2_7_dluznik;
    ISingleKosztObciazajacyDluznika IWgUoksieGroup.Wg_UOKSIE_39_2_8_dluznik => Wg_UOKSIE_39_2_8_dluznik;
    ISingleKosztObciazajacyDluznika IWgUoksieGroup.Wg_UOKSIE_39_2_9_dluznik => Wg_UOKSIE_39_2_9_dluznik;
    ISingleKosztObciazajacyDluznika IWgUoksieGroup.Wg_UOKSIE_40a_1_dluznik => Wg_UOKSIE_40a_1_dluznik;

    /// <summary>
    /// Returns the freshly built array as IReadOnlyCollection. Because ToArray copies the items at
    /// that moment, a caller holding this array will not see items added to an entry's KosztObjects
    /// afterwards.
    /// </summary>
    IReadOnlyCollection<IKosztEgzekucyjny> IWgUoksieGroup.AllKosztObjects => AllKosztObjects;
}
