/*
 * Groups enforcement cost records by cost type. Known type codes are inner-joined to the nke
 * records by DbCode and Artykul. Each pke record is then left-joined to its ksp record and to its
 * nke record. The resulting rows are grouped into one KKKosztInfo per type. Null input collections
 * count as empty.
 */
namespace Ixnoria.TheOverlord.EnforcementCosts.Processing.KancelariaKomornika;

using Ixnoria.TheOverlord.EnforcementCosts.MeritoricContent;
using Ixnoria.TheOverlord.EnforcementCosts.EntryPoint.Data;
using Ixnoria.TheOverlord.EnforcementCosts.Processing.Common.Data;
using Ixnoria.TheOverlord.EnforcementCosts.Processing.KancelariaKomornika.Data;
using Ixnoria.TheOverlord.EnforcementCosts.Processing.Interfaces;
using Ixnoria.Utils;
using Ixnoria.Common.Shared.DataContainers;

internal class KKKosztyBinder : IKosztyBinder<KKKosztInfo, KKEnforcementCostsInput>
{
    /// <summary>
    /// Two nke records are equal when their IDs match. This drops the copies the left join below
    /// makes when one nke has several pke records.
    /// </summary>
    private readonly UniversalEqualityComparer<KKNaliczoneKosztyEgzekucji> _nkeComparer = new UniversalEqualityComparer<KKNaliczoneKosztyEgzekucji>
        (
            (x, y) => (x.ID_naliczone_koszty_egzekucji == y.ID_naliczone_koszty_egzekucji)
            , x =>  x.ID_naliczone_koszty_egzekucji.GetHashCode()
        );

    public KKKosztInfo[] BindKoszty(KKEnforcementCostsInput input, KosztyBasicData kosztyBasicData)
    {
        // Turning null into an empty array lets the joins yield nothing instead of throwing.
        var ksp_set = input.Ksp?.ToArray() ?? [];
        var nke_set = input.Nke?.ToArray() ?? [];
        var pke_set = input.Pke?.ToArray() ?? [];

        // Inner join, so an nke whose Artykul matches no known code is left out of the result
        // entirely.
        var nkesWithDescription = kosztyBasicData.AllHandledTypesDistinctCodes.Join
                                       (
                                          nke_set
                                          , x => x.DbCode
                                          , y => y.Artykul
                                          , (x, y) => (x.Desc, x.Info, y)
                                       )
                                      
                                      .ToArray();


        // Left join. A pke with no matching ksp is kept with Ksp null, and a pke matching two ksp
        // records yields two rows.
        var pke_set_clean_A = pke_set
                            .GroupJoin
                               (
                                  ksp_set
                                  , x => x.Id_ksiega_pieniezna
                                  , k => new int?(k.ID_ksiega_pieniezna)
                                  , (p, ksp_set) => new { p, ksp_set }
                               )
                            .SelectMany
                                (
                                   a => a.ksp_set.DefaultIfEmpty()
                                    , (a, nullableK) => new KKPkeWithKsp
                                    {
                                        Ksp = nullableK
                                        ,
                                        Pke = a.p
                                    }
                                )
                            .ToArray();

        // Left join again. An nke with two pke pairs gives two rows carrying the same nke, and an
        // nke with none gives one row with a null pair. Pke pairs whose nke was dropped above are
        // lost here.
        var group2_sum = nkesWithDescription.GroupJoin
                                        (
                                            pke_set_clean_A
                                            , (n) => n.Item3.ID_naliczone_koszty_egzekucji
                                            , (p) => p.Pke.Id_naliczone_koszty_egzekucji
                                            , (n, p_set) => new { n, p_set }
                                        )
                                       .SelectMany
                                          ( 
                                            a => a.p_set.DefaultIfEmpty()
                                             , (a, nullP) => (a.n, nullP)
                                          )
                                       .ToArray();

        // Rows are keyed by Info.Type, so several codes sharing one type merge into a single
        // entry.
        var grouped = group2_sum.ToLookup(x => x.Item1.Item2.Type);

        // Desc and Info come from the group's first row only. Nkes is deduplicated by ID, and
        // PkesWithKsps drops the null padding from the left join.
        KKKosztInfo[] result = grouped.Select
                                (
                                    x => new KKKosztInfo
                                    {
                                        Type = x.Key,
                                        Desc = x.First().Item1.Item1,
                                        Info = x.First().Item1.Item2,
                                        Nkes = x.Select(x => x.Item1.Item3).Where(x => x != null).Distinct(this._nkeComparer).ToArray(),
                                        PkesWithKsps = x.Select(x => x.Item2).Where(x => x != null).ToArray()
                                    }
                                 )
                                .ToArray();
        // Entries follow the order in which each type first appears in the joined rows.
        return result;
    }
}
