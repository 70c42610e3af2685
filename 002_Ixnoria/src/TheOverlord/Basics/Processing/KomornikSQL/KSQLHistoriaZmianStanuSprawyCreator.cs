/*
 * Turns a case's KSQL state-change records into an ordered history of StanSprawyChange entries.
 * Each record is mapped through the injected IKSQLStanSprawyProcessor to get its EStanSprawy, and
 * the list is then sorted by change date. If the history does not already start in
 * Nie_zamknieta_AKA_zalozona, a synthetic entry dated at the case start is put in front.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Basics.EntryPoint.Data.KomornikSQL;
using Ixnoria.TheOverlord.Basics.Processing.KomornikSQL.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.TheOverlord.Basics.Processing.KomornikSQL;

internal class KSQLHistoriaZmianStanuSprawyCreator : IKSQLHistoriaZmianStanuSprawyCreator
{
    private readonly IKSQLStanSprawyProcessor _stanSprawyGetter;

    public KSQLHistoriaZmianStanuSprawyCreator(IKSQLStanSprawyProcessor stanSprawyGetter)
    {
        _stanSprawyGetter = stanSprawyGetter;
    }

    /// <summary>
    /// Returns null only for a null input. An empty input gives a one-element list holding just the
    /// synthetic entry. OrderBy is stable, so records with the same DataZmiany keep their input
    /// order.
    /// </summary>
    public List<StanSprawyChange>? CreateHistoriaZmianStanuSprawy(DateTime dataWszczecia, IEnumerable<KSQLZmianaStanuSprawy> zmianyStatusu)
    {
        if (zmianyStatusu is null) return null;

        List<StanSprawyChange>? zmiany = zmianyStatusu?
            .Select(x => new StanSprawyChange()
            {
                DataZmiany = x.DataZmiany,
                ID = x.Ident,
                NewStanSprawy = _stanSprawyGetter.GetStanSprawy(x.StanSprawy),
            })
            .OrderBy(x => x.DataZmiany)
            .ToList() ?? new List<StanSprawyChange>();

        //We need a a "laczy" status (it is not stored in KSQL database, we need to add it)
        StanSprawyChange? pierwszyStatus = zmiany.Count != 0 ? zmiany.FirstOrDefault() : null;
        // For example, records [Nie_zamknieta_AKA_zalozona on day 3, X on day 9] are kept as they
        // are, while [X on day 9] becomes [Nie_zamknieta_AKA_zalozona at dataWszczecia, X on day
        // 9].
        bool needsStanLaczy = pierwszyStatus is null || pierwszyStatus.NewStanSprawy is not EStanSprawy.Nie_zamknieta_AKA_zalozona;
        if (needsStanLaczy)
        {
            // ID -1 is used here in place of a record Ident.
            StanSprawyChange first = new()
            {
                DataZmiany = dataWszczecia,
                ID = -1,
                NewStanSprawy = EStanSprawy.Nie_zamknieta_AKA_zalozona
            };

            // The entry is placed first whatever dataWszczecia is, and the list is not sorted
            // again afterwards.
            zmiany.Insert(0, first);
        }

        return zmiany;
    }
}
