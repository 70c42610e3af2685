/*
 * Holds a list of cost items and exposes totals over it. Each total property sums one per-item
 * amount across the list and is recomputed on every read, so it reflects the current contents.
 * Only the list is serialized by Newtonsoft.Json, because every total carries JsonIgnore. After
 * deserialization the totals are rebuilt from the items rather than read back as stored values.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.Common.Shared.DataContainers
{
    public class KosztyEgzekucyjneSet : IKosztyEgzekucyjneSet
    {
        private List<KosztEgzekucyjny> _koszty;

        /// <summary>
        /// ToList copies the given sequence, so later changes to the caller's source collection do
        /// not reach this set.
        /// </summary>
        public KosztyEgzekucyjneSet(IEnumerable<KosztEgzekucyjny> allKwoty)
        {
            _koszty = new List<KosztEgzekucyjny>();
            Koszty = allKwoty.ToList();
        }

        public KosztyEgzekucyjneSet()
        {
            _koszty = new List<KosztEgzekucyjny>();
        }

        /// <summary>
        /// The setter replaces null with an empty list, so Koszty is never null and the totals
        /// don't throw on a missing list, including when JSON supplies null.
        /// </summary>
        public List<KosztEgzekucyjny> Koszty
        {
            get => _koszty;
            set => _koszty = value ?? new List<KosztEgzekucyjny>();
        }

        /// <summary>
        /// Returns a read-only wrapper over the same list, so interface callers see later changes
        /// but cannot add or remove items through it.
        /// </summary>
        [JsonIgnore]
        IReadOnlyList<IKosztEgzekucyjny> IKosztyEgzekucyjneSet.Koszty => Koszty.AsReadOnly();

        [JsonIgnore]
        public bool KosztyExist => Koszty.Count > 0;

        /// <summary>
        /// Sums KwotaN of each item, so items of 10 and 5.5 give 15.5, and an empty list gives 0.
        /// The decimal Sum throws OverflowException if the total exceeds the decimal range.
        /// </summary>
        [JsonIgnore]
        public decimal KwotaN_Suma => Koszty.Sum(x => x.KwotaN);

        [JsonIgnore]
        public decimal KwotaS_All_Suma => Koszty.Sum(x => x.KwotaS_Suma);

        [JsonIgnore]
        public decimal KwotaS_Dluznik_Suma => Koszty.Sum(x => x.KwotaS_Dluznik);

        [JsonIgnore]
        public decimal KwotaS_Wierzyciel_Suma => Koszty.Sum(x => x.KwotaS_Wierzyciel);

        [JsonIgnore]
        public decimal KwotaS_Sad_Suma => Koszty.Sum(x => x.KwotaS_Sad);

        [JsonIgnore]
        public decimal KwotaPZ_Suma => Koszty.Sum(x => x.KwotaPZ);

        [JsonIgnore]
        public decimal KwotaN_NoVat_Suma => Koszty.Sum(x => x.KwotaN_NoVat);

        [JsonIgnore]
        public decimal KwotaS_All_NoVat_Suma => Koszty.Sum(x => x.KwotaS_Suma_NoVat);

        [JsonIgnore]
        public decimal KwotaS_Dluznik_NoVat_Suma => Koszty.Sum(x => x.KwotaS_Dluznik_NoVat);

        [JsonIgnore]
        public decimal KwotaS_Wierzyciel_NoVat_Suma => Koszty.Sum(x => x.KwotaS_Wierzyciel_NoVat);

        [JsonIgnore]
        public decimal KwotaS_Sad_NoVat_Suma => Koszty.Sum(x => x.KwotaS_Sad_NoVat);

        [JsonIgnore]
        public decimal KwotaSPK_NoVat_Suma => Koszty.Sum(x => x.KwotaSPK_NoVat);

        [JsonIgnore]
        public decimal KwotaPZ_NoVat_Suma => Koszty.Sum(x => x.KwotaPZ_NoVat);

        [JsonIgnore]
        public decimal KwotaN_WithVat_Suma => Koszty.Sum(x => x.KwotaN_WithVat);

        [JsonIgnore]
        public decimal KwotaS_All_WithVat_Suma => Koszty.Sum(x => x.KwotaS_Suma_WithVat);

        [JsonIgnore]
        public decimal KwotaS_Dluznik_WithVat_Suma => Koszty.Sum(x => x.KwotaS_Dluznik_WithVat);

        [JsonIgnore]
        public decimal KwotaS_Wierzyciel_WithVat_Suma => Koszty.Sum(x => x.KwotaS_Wierzyciel_WithVat);

        [JsonIgnore]
        public decimal KwotaS_Sad_WithVat_Suma => Koszty.Sum(x => x.KwotaS_Sad_WithVat);

        [JsonIgnore]
        public decimal KwotaPZ_WithVat_Suma => Koszty.Sum(x => x.KwotaPZ_WithVat);

        /// <summary>
        /// The Vat totals follow the same pattern, each summing one VAT amount per item for its
        /// group.
        /// </summary>
        [JsonIgnore]
        public decimal VatN_Suma => Koszty.Sum(x => x.VatN);

        [JsonIgnore]
        public decimal VatS_All_Suma => Koszty.Sum(x => x.VatS_Suma);

        [JsonIgnore]
        public decimal VatS_Dluznik_Suma => Koszty.Sum(x => x.VatS_Dluznik);

        [JsonIgnore]
        public decimal VatS_Wierzyciel_Suma => Koszty.Sum(x => x.VatS_Wierzyciel);

        [JsonIgnore]
        public decimal VatS_Sad_Suma => Koszty.Sum(x => x.VatS_Sad);

        [JsonIgnore]
        public decimal VatPZ_Suma => Koszty.Sum(x => x.VatPZ);
    }
}
