/*
 * Returns the latest DataZmiany among changes that the injected IKSQLStanSprawyProcessor maps to
 * EStanSprawy.Zawieszona. It returns null when the input is null or when no change matches.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.TheOverlord.Basics.EntryPoint.Data.KomornikSQL;
using Ixnoria.TheOverlord.Basics.Processing.KomornikSQL.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.TheOverlord.Basics.Processing.KomornikSQL;

internal class KSQLDataZawieszeniaSprawyProcessor : IKSQLDataZawieszeniaSprawyProcessor
{
    private readonly IKSQLStanSprawyProcessor _sprawyStatusConverter;

    public KSQLDataZawieszeniaSprawyProcessor(IKSQLStanSprawyProcessor sprawyStatusConverter)
    {
        _sprawyStatusConverter = sprawyStatusConverter;
    }

    public DateTime? GetDate(IEnumerable<KSQLZmianaStanuSprawy> zmianyStatusow)
    {
        if (zmianyStatusow is null) return null;

        var onlyRelevantStatusesOfSprawa = zmianyStatusow.Where(status => _sprawyStatusConverter.GetStanSprawy(status.StanSprawy) == EStanSprawy.Zawieszona);

        // Any and Max each enumerate the lazy filter, so GetStanSprawy can run more than once for
        // an entry. If changes on days 3 and 7 map to Zawieszona and day 9 does not, day 7 is
        // returned.
        return onlyRelevantStatusesOfSprawa.Any() == false
            ? null
            : onlyRelevantStatusesOfSprawa.Max(status => status.DataZmiany);
    }
}
