/*
 * Groups twelve debtor-charged cost entries, each a SingleKosztObciazajacyDluznika, and flattens
 * their KosztObjects lists into one array from which three totals are summed. Every total reads
 * AllKosztObjects, which rebuilds the array from the currently assigned entries on each access, so
 * totals follow later property changes. The explicit IWgUkkGroup members hand out the same
 * instances and array through interface types.
 */
#nullable enable
using System.Collections.Generic;
using System.Linq;

using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.Common.Shared.Abstractions.TheOverlord.PostProcessing;


namespace Ixnoria.Common.Shared.DataContainers.OverlordPostProcessing
{
    public sealed class WgUkkGroup : IWgUkkGroup
    {
        /// <summary>
        /// Each of the twelve entry properties must be non-null before AllKosztObjects or any sum
        /// is read, because the getter dereferences all of them without a null check.
        /// </summary>
        public SingleKosztObciazajacyDluznika Wg_UKK_15_3_dluznik { set; get; }

        public SingleKosztObciazajacyDluznika Wg_UKK_6_1_dluznik { set; get; }

        public SingleKosztObciazajacyDluznika Wg_UKK_6_10_dluznik_koszty_przekazania_srodkow_pienieznych_przekazem_pocztowym { set; get; }

        public SingleKosztObciazajacyDluznika Wg_UKK_6_10_dluznik_koszty_przekazania_srodkow_pienieznych_przelewem_bankowym { set; get; }

        public SingleKosztObciazajacyDluznika Wg_UKK_6_11_dluznik { set; get; }

        public SingleKosztObciazajacyDluznika Wg_UKK_6_2_dluznik { set; get; }

        public SingleKosztObciazajacyDluznika Wg_UKK_6_3_dluznik { set; get; }

        public SingleKosztObciazajacyDluznika Wg_UKK_6_4_dluznik { set; get; }

        public SingleKosztObciazajacyDluznika Wg_UKK_6_5_dluznik { set; get; }

        public SingleKosztObciazajacyDluznika Wg_UKK_6_6_dluznik { set; get; }

        public SingleKosztObciazajacyDluznika Wg_UKK_6_7_dluznik { set; get; }

        public SingleKosztObciazajacyDluznika Wg_UKK_6_8_dluznik { set; get; }

        /// <summary>
        /// Concatenates in declaration order, which places both 6_10 entries and 6_11 before 6_2,
        /// so callers relying on element position see that order. A null KosztObjects list
        /// contributes nothing instead of throwing. A fresh array is built per read, so an array
        /// obtained earlier does not see later changes.
        /// </summary>
        public IKosztEgzekucyjny[] AllKosztObjects
        {
            get
            {
                return (Wg_UKK_15_3_dluznik.KosztObjects ?? new List<IKosztEgzekucyjny>())
                    .Concat(Wg_UKK_6_1_dluznik.KosztObjects ?? new List<IKosztEgzekucyjny>())
                    .Concat(Wg_UKK_6_10_dluznik_koszty_przekazania_srodkow_pienieznych_przekazem_pocztowym.KosztObjects ?? new List<IKosztEgzekucyjny>())
                    .Concat(Wg_UKK_6_10_dluznik_koszty_przekazania_srodkow_pienieznych_przelewem_bankowym.KosztObjects ?? new List<IKosztEgzekucyjny>())
                    .Concat(Wg_UKK_6_11_dluznik.KosztObjects ?? new List<IKosztEgzekucyjny>())
                    .Concat(Wg_UKK_6_2_dluznik.KosztObjects ?? new List<IKosztEgzekucyjny>())
                    .Concat(Wg_UKK_6_3_dluznik.KosztObjects ?? new List<IKosztEgzekucyjny>())
                    .Concat(Wg_UKK_6_4_dluznik.KosztObjects ?? new List<IKosztEgzekucyjny>())
                    .Concat(Wg_UKK_6_5_dluznik.KosztObjects ?? new List<IKosztEgzekucyjny>())
                    .Concat(Wg_UKK_6_6_dluznik.KosztObjects ?? new List<IKosztEgzekucyjny>())
                    .Concat(Wg_UKK_6_7_dluznik.KosztObjects ?? new List<IKosztEgzekucyjny>())
                    .Concat(Wg_UKK_6_8_dluznik.KosztObjects ?? new List<IKosztEgzekucyjny>())
                    .ToArray();
            }
        }

        /// <summary>
        /// A null cost element counts as zero; for example, elements with KwotaN_WithVat of 10.50
        /// and 4.00 plus a null element sum to 14.50.
        /// </summary>
        public decimal Sum_N
            => AllKosztObjects?.Sum(x => x?.KwotaN_WithVat ?? 0m) ?? 0.00m;

        /// <summary>
        /// Same flattening and null handling as Sum_N, applied to KwotaS_Suma_WithVat.
        /// </summary>
        public decimal Sum_S
            => AllKosztObjects?.Sum(x => x?.KwotaS_Suma_WithVat ?? 0m) ?? 0.00m;

        /// <summary>
        /// Same as Sum_N over KwotaPZ_WithVat; each sum rebuilds the array, so reading all three
        /// totals flattens the entries three times.
        /// </summary>
        public decimal Sum_Pz
            => AllKosztObjects?.Sum(x => x?.KwotaPZ_WithVat ?? 0m) ?? 0.00m;





        /// <summary>
        /// These explicit members return the stored instances unchanged, so changes made through
        /// the interface view and the class properties affect the same objects.
        /// </summary>
        ISingleKosztObciazajacyDluznika IWgUkkGroup.Wg_UKK_15_3_dluznik => Wg_UKK_15_3_dluznik;

        ISingleKosztObciazajacyDluznika IWgUkkGroup.Wg_UKK_6_1_dluznik => Wg_UKK_6_1_dluznik;

        ISingleKosztObciazajacyDluznika IWgUkkGroup.Wg_UKK_6_10_dluznik_koszty_przekazania_srodkow_pienieznych_przekazem_pocztowym => Wg_UKK_6_10_dluznik_koszty_przekazania_srodkow_pienieznych_przekazem_pocztowym;

        ISingleKosztObciazajacyDluznika IWgUkkGroup.Wg_UKK_6_10_dluznik_koszty_przekazania_srodkow_pienieznych_przelewem_bankowym => Wg_UKK_6_10_dluznik_koszty_przekazania_srodkow_pienieznych_przelewem_bankowym;

        ISingleKosztObciazajacyDluznika IWgUkkGroup.Wg_UKK_6_11_dluznik => Wg_UKK_6_11_dluznik;

        ISingleKosztObciazajacyDluznika IWgUkkGroup.Wg_UKK_6_2_dluznik => Wg_UKK_6_2_dluznik;

        ISingleKosztObciazajacyDluznika IWgUkkGroup.Wg_UKK_6_3_dluznik => Wg_UKK_6_3_dluznik;

        ISingleKosztObciazajacyDluznika IWgUkkGroup.Wg_UKK_6_4_dluznik => Wg_UKK_6_4_dluznik;

        ISingleKosztObciazajacyDluznika IWgUkkGroup.Wg_UKK_6_5_dluznik => Wg_UKK_6_5_dluznik;

        ISingleKosztObciazajacyDluznika IWgUkkGroup.Wg_UKK_6_6_dluznik => Wg_UKK_6_6_dluznik;

        ISingleKosztObciazajacyDluznika IWgUkkGroup.Wg_UKK_6_7_dluznik => Wg_UKK_6_7_dluznik;

        ISingleKosztObciazajacyDluznika IWgUkkGroup.Wg_UKK_6_8_dluznik => Wg_UKK_6_8_dluznik;

        /// <summary>
        /// An array already implements IReadOnlyCollection, so the freshly built array is returned
        /// as is.
        /// </summary>
        IReadOnlyCollection<IKosztEgzekucyjny> IWgUkkGroup.AllKosztObjects => AllKosztObjects;
    }
}
