/*
 * Decides which party each enforcement cost is charged to and writes the answer into the cost's
 * KogoObciazyc property. Apply walks the costs and sends each one through Check. The one exception
 * is Oe_UOKSIE_53a_2_dluznik, whose party comes from the caller's argument instead. Check is a
 * plain lookup: a type listed in OBCIAZYC_WIERZYCIELA gives Wierzyciela, and every other value
 * gives Dluznika.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.EnforcementCosts.Processing.Interfaces;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.TheOverlord.EnforcementCosts.Processing.Common
{
    class KogoObciazycProcessor : IKogoObciazycProcessor
    {
        /// <summary>
        /// Cost types charged to Wierzyciela. Adding a type here is enough to switch its party, and
        /// any type left out falls back to Dluznika. Check scans the list linearly, so duplicate
        /// entries do no harm.
        /// </summary>
        private static readonly EDBValue[] OBCIAZYC_WIERZYCIELA =
            {
                EDBValue.Wg_UKK_6_5_wierzyciel,
                EDBValue.Wg_UKK_6_9_diety_wierzyciel,
                EDBValue.Wg_UKK_6_9_koszty_przejazdow_wierzyciel,
                EDBValue.Wg_UKK_6_9_koszty_noclegow_wierzyciel,
                EDBValue.Wg_UKK_6_9_koszty_transportu_specjalistycznego_wierzyciel,
                EDBValue.Wg_UOKSIE_39_2_5_diety_wierzyciel,
                EDBValue.Wg_UOKSIE_39_2_5_koszty_przejazdu_poza_miejscowosc_duzy_samochod_wierzyciel,
                EDBValue.Wg_UOKSIE_39_2_5_koszty_przejazdu_poza_miejscowosc_maly_samochod_wierzyciel,
                EDBValue.Wg_UOKSIE_39_2_5_koszty_transportu_specjalistycznego_wierzyciel,
                EDBValue.Wg_UOKSIE_39_2_5_ryczalt_hotelowy_godziny_wierzyciel,
                EDBValue.Wg_UOKSIE_39_2_5_ryczalt_hotelowy_rachunek_wierzyciel,
                EDBValue.Oe_UKK_29_1_wierzyciel_5_procent_na_podst_art_824,
                EDBValue.Oe_UKK_29_1_wierzyciel_5_procent_umorzenie_na_wniosek_wierz,
                EDBValue.Oe_UKK_29_2_umorzenie_przed_doreczeniem_zawiadomienia_wierzyciel,
                EDBValue.Oe_UKK_29_4_wierzyciel,
                EDBValue.Oe_UKK_30_wierzyciel_niecelowe_wszczecie,
                EDBValue.Oe_UKK_30_wierzyciel_wskazanie_osoby_niebedacej_dluz,
                EDBValue.Oe_UKK_44_wierzyciel,
                EDBValue.Oe_UOKSIE_49_4_wierzyciel,
                EDBValue.Oe_UOKSIE_53a_1_wierzyciel,
            };

        /// <summary>
        /// Mutates the costs in place and returns nothing, so the assignments persist only if the
        /// sequence yields the same objects each time it is enumerated; KosztyEgzekucyjneProcessor
        /// passes arrays.
        /// </summary>
        public void Apply(IEnumerable<IKosztEgzekucyjny> koszty, EKogoObciazyc art53a2KogoObciazyc = EKogoObciazyc.Dluznika)
        {
            foreach (var koszt in koszty)
            {
                // Oe_UOKSIE_53a_2_dluznik is not in OBCIAZYC_WIERZYCIELA, so Check would always
                // give it Dluznika; this branch lets the caller's art53a2KogoObciazyc decide
                // instead, defaulting to Dluznika.
                var isArt53a2 = koszt.DBValueType == EDBValue.Oe_UOKSIE_53a_2_dluznik;
                if (isArt53a2)
                {
                    koszt.KogoObciazyc = art53a2KogoObciazyc;
                }
                else
                {
                    koszt.KogoObciazyc = Check(koszt.DBValueType);
                }
            }
        }

        /// <summary>
        /// Example: Oe_UKK_44_wierzyciel is in the list and gives Wierzyciela, while an unlisted
        /// value gives Dluznika.
        /// </summary>
        public EKogoObciazyc Check(EDBValue value)
        {
            var isWierzyciel = OBCIAZYC_WIERZYCIELA.Contains(value);

            if (isWierzyciel == false)
            {
                return EKogoObciazyc.Dluznika;
            }

            return EKogoObciazyc.Wierzyciela;
        }
    }
}
