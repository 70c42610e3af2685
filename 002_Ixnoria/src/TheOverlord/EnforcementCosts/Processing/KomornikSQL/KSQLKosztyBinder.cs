/*
 * Groups enforcement-cost input rows by handled cost type. Case costs are matched to handled types
 * by code. Each KSP cost row is paired with its KSP record, or with null when none matches, and
 * those pairs are attached to case costs sharing the same code. The result has one KSQLKosztInfo
 * per type, carrying its description, info and case-cost and KSP-cost arrays with repeated rows
 * removed by Ident.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.EnforcementCosts.EntryPoint.Data;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.EnforcementCosts.Processing.KomornikSQL.Data;
using Ixnoria.TheOverlord.EnforcementCosts.Processing.Interfaces;
using Ixnoria.TheOverlord.EnforcementCosts.Processing.Common.Data;
using Ixnoria.TheOverlord.EnforcementCosts.MeritoricContent;
using Ixnoria.Utils;

namespace Ixnoria.TheOverlord.EnforcementCosts.Processing.KomornikSQL
{
    internal class KSQLKosztyBinder : IKosztyBinder<KSQLKosztInfo, KSQLEnforcementCostsInput>
    {
        /// <summary>
        /// Treats case-cost rows as equal when their Ident matches, so repeated rows collapse in
        /// Distinct.
        /// </summary>
        readonly UniversalEqualityComparer<KSQLKosztWSprawie> _kosztWsprawieComparer;
        readonly UniversalEqualityComparer<KSQLKosztWKspWithKsp> _kosztWKspWithKsp;

        public KSQLKosztyBinder()
        {
            _kosztWsprawieComparer = new UniversalEqualityComparer<KSQLKosztWSprawie>(
                    (x, y) => x.Ident == y.Ident,
                    x => x.Ident.GetHashCode());

            // Compares pairs by the Ident of the inner KosztWKsp row, ignoring which KSP record it
            // was paired with.
            _kosztWKspWithKsp = new UniversalEqualityComparer<KSQLKosztWKspWithKsp>(
                    (x, y) => x.KosztWKsp.Ident == y.KosztWKsp.Ident,
                    x => HashCode.Combine(x?.KosztWKsp?.Ident));
        }

        public KSQLKosztInfo[] BindKoszty(KSQLEnforcementCostsInput input, KosztyBasicData kosztyBasicData)
        {
            // Null collections become empty arrays, so the joins below simply yield no rows.
            var kosztsSprawas = input.KosztySprawa?.ToArray() ?? Array.Empty<KSQLKosztWSprawie>();
            var ksp = input.Ksp?.ToArray() ?? Array.Empty<KSQLKsp>();
            var kosztKsp = input.KosztyKsp?.ToArray() ?? Array.Empty<KSQLKosztWKsp>();

            // koszty sprawa sorted to found type and single coded article
            var kosztTypedAvaible = kosztyBasicData.AllHandledTypesDistinctCodes
                .Join(kosztsSprawas, x => x.DbCode, x => x.Kod,
                (x, y) => (x.Desc, x.Info, y)).ToArray();

            // Left outer join. A cost with IdKsp 5 and no KSP with Ident 5 yields one pair with
            // Ksp null, while two KSPs with Ident 5 yield two pairs.
            var kosztKspWithKsp = kosztKsp.GroupJoin(ksp, k => k.IdKsp, k => k.Ident, (p, ksp_set) => new { p, ksp_set })
                .SelectMany(a => a.ksp_set.DefaultIfEmpty(), (a, nullableK) => new KSQLKosztWKspWithKsp { Ksp = nullableK, KosztWKsp = a.p }).ToArray();

            // Case costs without a matching KSP cost keep a null partner. The lookup is keyed by
            // Info.Type, so several codes of one type land in one group.
            var kosztSorted = kosztTypedAvaible.GroupJoin(
                    kosztKspWithKsp,
                    n => n.Item3.Kod, p => p.KosztWKsp.Kod,
                    (n, p_set) => new { n, p_set })
                .SelectMany(a => a.p_set.DefaultIfEmpty(), (a, nullP) => (a.n, nullP))
                .ToLookup(x => x.Item1.Info.Type);


            var res = kosztSorted.Select(x =>
            {
                // Lookup groups always hold at least one entry. When one type has several codes,
                // the first entry's Desc and Info are taken.
                var desc = x.First().Item1.Desc;
                var info = x.First().Item1.Info;

                // The outer join repeats each case cost once per matching KSP pair, and vice
                // versa, so Distinct removes those repeats.
                var kosztsKspArray = x.Select(y => y.nullP).Where(y => y != null).Distinct(_kosztWKspWithKsp).ToArray();
                var kosztsSprawaArr = x.Select(y => y.Item1.Item3).Where(y => y != null).Distinct(_kosztWsprawieComparer).ToArray();

                var ret = new KSQLKosztInfo
                {
                    Type = x.Key,
                    Desc = desc,
                    Info = info,
                    KosztWSprawie = kosztsSprawaArr,
                    KosztWKspWithKsp = kosztsKspArray
                };

                return ret;
            }).ToArray();

            return res;
        }
    }
}
