using Ixnoria.Common.Shared.Abstractions.Overlord;
using Ixnoria.Overlord.Core.Processor;

using System;
using System.Collections.Generic;

namespace Ixnoria.Overlord.Tasks;

/// <summary>
/// Pobiera wszystkie sprawy które mają flagę czynne lub zawieszone
/// </summary>
public sealed class GetSprawyCzynneAndZawieszoneQuery : IOverlordTask<IEnumerable<ISimpleSprawa>>
{
    /// <param name="dataWplywu">Data wpływu z jakiego dnia bedą pobrane sprawy</param>
    public GetSprawyCzynneAndZawieszoneQuery(DateTime dataWplywu)
    {
        // The full DateTime is stored, time included; this query does no normalisation to a day,
        // and the handler decides how it matches.
        this.DataWplywu = dataWplywu;
    }

    /// <inheritdoc cref="GetSprawyCzynneAndZawieszoneQuery(DateTime)"/>
    public DateTime DataWplywu { get; }
}
