/*
 * Groups nine debtor-cost entries, each a SingleKosztObciazajacyDluznika, and reduces them to
 * three totals. AllKosztObjects flattens every entry's KosztObjects into one array in a fixed
 * order. Sum_N, Sum_S and Sum_Pz each add one VAT-inclusive amount over that array, then subtract
 * the matching amount from the optional WierzycielPoszukiwanieMajatku. The explicit interface
 * members return the same instances under their interface types, so IOeUoksieGroup readers see
 * whatever was last assigned here.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.Common.Shared.Abstractions.TheOverlord.PostProcessing;
using System.Linq;

namespace Ixnoria.Common.Shared.DataContainers.OverlordPostProcessing
{
    public sealed class OeUoksieGroup : IOeUoksieGroup
    {
        /// <summary>
        /// All nine entries start as null behind default!, so each must be set before
        /// AllKosztObjects or any sum is read, because a single unset entry makes the concatenation
        /// throw a NullReferenceException.
        /// </summary>
        public SingleKosztObciazajacyDluznika Oe_UOKSIE_53a_2_dluznik { get; set; } = default!;
        public SingleKosztObciazajacyDluznika Oe_UOKSIE_57_dluznik { get; set; } = default!;
        public SingleKosztObciazajacyDluznika Oe_UOKSIE_58_dluznik { get; set; } = default!;
        public SingleKosztObciazajacyDluznika Oe_UOKSIE_56 { get; set; } = default!;
        public SingleKosztObciazajacyDluznika Oe_UOKSIE_49_1_15_dluznik { get; set; } = default!;
        public SingleKosztObciazajacyDluznika Oe_UOKSIE_49_1_5_dluznik { get; set; } = default!;
        public SingleKosztObciazajacyDluznika Oe_UOKSIE_49_1_8_dluznik { get; set; } = default!;
        public SingleKosztObciazajacyDluznika Oe_UOKSIE_49_2_dluznik { get; set; } = default!;
        public SingleKosztObciazajacyDluznika Oe_UOKSIE_49_2_umorzenie_przed_doreczeniem_zawiadomienia_dluznik { get; set; } = default!;
        /// <summary>
        /// A new array is built on every read, and each of the three sums reads this property, so
        /// asking for several totals repeats the concatenation each time.
        /// </summary>
        public IKosztEgzekucyjny[] AllKosztObjects => Oe_UOKSIE_53a_2_dluznik.KosztObjects
            .Concat(Oe_UOKSIE_57_dluznik.KosztObjects)
            .Concat(Oe_UOKSIE_58_dluznik.KosztObjects)
            .Concat(Oe_UOKSIE_56.KosztObjects)
            .Concat(Oe_UOKSIE_49_1_15_dluznik.KosztObjects)
            .Concat(Oe_UOKSIE_49_1_5_dluznik.KosztObjects)
            .Concat(Oe_UOKSIE_49_1_8_dluznik.KosztObjects)
            .Concat(Oe_UOKSIE_49_2_dluznik.KosztObjects)
            .Concat(Oe_UOKSIE_49_2_umorzenie_przed_doreczeniem_zawiadomienia_dluznik.KosztObjects)
            .ToArray();
        /// <summary>
        /// Null items count as zero, and a missing WierzycielPoszukiwanieMajatku subtracts zero;
        /// for example, items with KwotaN_WithVat of 100, null and 50 against a Kwota53a_2N of 30
        /// give 120.
        /// </summary>
        public decimal Sum_N => (AllKosztObjects?.Sum(x => x?.KwotaN_WithVat ?? decimal.Zero) ?? decimal.Zero) - (WierzycielPoszukiwanieMajatku?.Kwota53a_2N ?? decimal.Zero);
        public decimal Sum_S => (AllKosztObjects?.Sum(x => x?.KwotaS_Suma_WithVat ?? decimal.Zero) ?? decimal.Zero) - (WierzycielPoszukiwanieMajatku?.Kwota53a_2S ?? decimal.Zero);
        public decimal Sum_Pz => (AllKosztObjects?.Sum(x => x?.KwotaPZ_WithVat ?? decimal.Zero) ?? decimal.Zero) - (WierzycielPoszukiwanieMajatku?.Kwota53a_2Pz ?? decimal.Zero);

        /// <summary>
        /// This is optional, and when it is null the three sums are just the plain totals over
        /// AllKosztObjects.
        /// </summary>
        public WierzycielPoszukiwanieMajatkuOeUoksie? WierzycielPoszukiwanieMajatku { get; set; }

        /// <summary>
        /// These members forward to the class properties, so the interface view and the concrete
        /// property return the same object.
        /// </summary>
        ISingleKosztObciazajacyDluznika IOeUoksieGroup.Oe_UOKSIE_53a_2_dluznik => Oe_UOKSIE_53a_2_dluznik;

        ISingleKosztObciazajacyDluznika IOeUoksieGroup.Oe_UOKSIE_57_dluznik => Oe_UOKSIE_57_dluznik;

        ISingleKosztObciazajacyDluznika IOeUoksieGroup.Oe_UOKSIE_58_dluznik => Oe_UOKSIE_58_dluznik;

        ISingleKosztObciazajacyDluznika IOeUoksieGroup.Oe_UOKSIE_56 => Oe_UOKSIE_56;

        ISingleKosztObciazajacyDluznika IOeUoksieGroup.Oe_UOKSIE_49_1_15_dluznik => Oe_UOKSIE_49_1_15_dluznik;

        ISingleKosztObciazajacyDluznika IOeUoksieGroup.Oe_UOKSIE_49_1_5_dluznik => Oe_UOKSIE_49_1_5_dluznik;

        ISingleKosztObciazajacyDluznika IOeUoksieGroup.Oe_UOKSIE_49_1_8_dluznik => Oe_UOKSIE_49_1_8_dluznik;

        ISingleKosztObciazajacyDluznika IOeUoksieGroup.Oe_UOKSIE_49_2_dluznik => Oe_UOKSIE_49_2_dluznik;

        ISingleKosztObciazajacyDluznika IOeUoksieGroup.Oe_UOKSIE_49_2_umorzenie_przed_doreczeniem_zawiadomienia_dluznik => Oe_UOKSIE_49_2_umorzenie_przed_doreczeniem_zawiadomienia_dluznik;

        IWierzycielPoszukiwanieMajatkuOeUoksie? IOeUoksieGroup.WierzycielPoszukiwanieMajatku => WierzycielPoszukiwanieMajatku;
    }
}
