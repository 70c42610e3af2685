/*
 * Holds a case's execution-cost data: a flat list of every supported cost and two pairs of cost
 * sets, Wg and Oe, with one pair for each statute value. Ustawa chooses which pair WgData, OeData
 * and SposobyEgzekucjiWSprawie read from. Ustawa must be UKK or UOKSIE before those are read, or
 * they throw. Amount lookups ignore the sets: they filter AllSupportedKoszty by DBValueType, and
 * KwotaExists then tests one amount field of the first match for a positive value.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.Common.Shared.DataContainers
{
    public class KosztyEgzekucyjneAllData : SprawaChildBase, IKosztyEgzekucyjneAllData, ISprawaRelated
    {
        public KosztyEgzekucyjneAllData()
        {
        }

        public KosztyEgzekucyjneAllData(
            IEnumerable<KosztEgzekucyjny> allSupportedKoszty,
            KosztyEgzekucyjneSet wgData_UKK,
            KosztyEgzekucyjneSet oeData_UKK,
            KosztyEgzekucyjneSet wgData_UOKSIE,
            KosztyEgzekucyjneSet oeData_UOKSIE,
            EUstawa ustawa)
        {
            AllSupportedKoszty = allSupportedKoszty.ToListSafe();
            WgData_UKK = wgData_UKK;
            OeData_UKK = oeData_UKK;
            WgData_UOKSIE = wgData_UOKSIE;
            OeData_UOKSIE = oeData_UOKSIE;
            Ustawa = ustawa;
        }

        public virtual EUstawa Ustawa { get; set; }
        public virtual List<KosztEgzekucyjny> AllSupportedKoszty { get; set; }
        [JsonIgnore]
        public virtual KosztyEgzekucyjneSet WgData => GetProperWgData();
        [JsonIgnore]
        public virtual KosztyEgzekucyjneSet OeData => GetProperOeData();
        public virtual KosztyEgzekucyjneSet WgData_UKK { get; set; }
        public virtual KosztyEgzekucyjneSet OeData_UKK { get; set; }
        public virtual KosztyEgzekucyjneSet WgData_UOKSIE { get; set; }
        public virtual KosztyEgzekucyjneSet OeData_UOKSIE { get; set; }
        
        [JsonIgnore]
        public virtual IReadOnlyList<ESposobEgzekucji> SposobyEgzekucjiWSprawie
        {
            get
            {
                // Union drops duplicate methods that appear in both the Wg and Oe sets, so each
                // execution method is listed once.
                var result = WgData.Koszty.SelectMany(x => x.SposobyEgzekucji)
                    .Union(OeData.Koszty.SelectMany(x => x.SposobyEgzekucji)).ToList();
                return result;
            }
        }

        #region IKosztyEgzekucyjneAllData
        IReadOnlyList<IKosztEgzekucyjny> IKosztyEgzekucyjneAllData.AllSupportedKoszty => AllSupportedKoszty.AsReadOnly();
        IKosztyEgzekucyjneSet IKosztyEgzekucyjneAllData.WgData => WgData;
        IKosztyEgzekucyjneSet IKosztyEgzekucyjneAllData.OeData => OeData;
        IKosztyEgzekucyjneSet IKosztyEgzekucyjneAllData.WgData_UKK => WgData_UKK;
        IKosztyEgzekucyjneSet IKosztyEgzekucyjneAllData.OeData_UKK => OeData_UKK;
        IKosztyEgzekucyjneSet IKosztyEgzekucyjneAllData.WgData_UOKSIE => WgData_UOKSIE;
        IKosztyEgzekucyjneSet IKosztyEgzekucyjneAllData.OeData_UOKSIE => OeData_UOKSIE;
        #region Methods
        /// <summary>
        /// With no types given, Any over an empty array yields false.
        /// </summary>
        public virtual bool KwotaExists(ERodzajKwoty rodzaj, params EDBValue[] typyKwot) => 
            typyKwot.Any(typ => KwotaExists(rodzaj, typ));
        /// <summary>
        /// True only when every given type has a positive amount; with no types given, this is
        /// true.
        /// </summary>
        public virtual bool AllKwotyExist(ERodzajKwoty rodzaj, params EDBValue[] typyKwot) =>
            !typyKwot.Any(typ => !KwotaExists(rodzaj, typ));
        /// <summary>
        /// Returns the first cost whose DBValueType matches, in AllSupportedKoszty order, or null
        /// when none match.
        /// </summary>
        public virtual IKosztEgzekucyjny GetSingleKwota(EDBValue typKwoty) =>
            GetMultipleKwotaInternal(typKwoty).FirstOrDefault();
        /// <summary>
        /// Calling this with no types skips the filter and returns every supported cost.
        /// </summary>
        public virtual IKosztEgzekucyjny[] GetMultipleKwota(params EDBValue[] typyKwot) =>
            GetMultipleKwotaInternal(typyKwot).ToArray();
        #endregion Methods
        #endregion IKosztyEgzekucyjneAllData
        
        private bool KwotaExists(ERodzajKwoty rodzaj, EDBValue typKwoty)
        {
            // A missing cost counts as zero on all three amounts, so the check returns false for
            // it.
            var kwotaResult = GetSingleKwota(typKwoty);
            var kwotaN = kwotaResult?.KwotaN ?? 0.0m;
            var kwotaS = kwotaResult?.KwotaS_Suma ?? 0.0m;
            var kwotaPZ = kwotaResult?.KwotaPZ ?? 0.0m;
            
            switch (rodzaj)
            {
                case ERodzajKwoty.KwotaN:
                    return kwotaN > 0.0m;
                case ERodzajKwoty.KwotaS:
                    return kwotaS > 0.0m;
                case ERodzajKwoty.KwotaPZ:
                    return kwotaPZ > 0.0m;
                // Any other kind counts when N or the S sum is positive, and KwotaPZ is ignored;
                // for example N = 0 and S = 12.50 gives true.
                default:
                    return (kwotaN > 0.0m || kwotaS > 0.0m);
            }            
        }
        
        private KosztyEgzekucyjneSet GetProperWgData()
        {
            // Any Ustawa value other than UKK or UOKSIE falls through to the exception.
            if (Ustawa == EUstawa.UKK)
                return WgData_UKK;
            else if (Ustawa == EUstawa.UOKSIE)
                return WgData_UOKSIE;
            else
                throw new NotImplementedException();
        }
        
        private KosztyEgzekucyjneSet GetProperOeData()
        {
            if (Ustawa == EUstawa.UKK)
                return OeData_UKK;
            else if (Ustawa == EUstawa.UOKSIE)
                return OeData_UOKSIE;
            else
                throw new NotImplementedException();
        }

        private IEnumerable<IKosztEgzekucyjny> GetMultipleKwotaInternal(params EDBValue[] typyKwot)
        {
            IEnumerable<IKosztEgzekucyjny> result = AllSupportedKoszty;
            // A null or empty type list leaves the result unfiltered, so every supported cost is
            // returned.
            if (typyKwot?.Any() ?? false)
                result = result.Where(x => typyKwot.Contains(x.DBValueType));

            // Materialized here so callers get a fixed snapshot and do not run the lazy filter
            // again on each enumeration.
            result = result.ToArray();
            return result;
        }

    }
}
