/*
 * Async Dluznik queries and one update, each returning a FunctionResult with throwIfNegativeResult
 * defaulting to true.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Utils;
using Ixnoria.Overlord.Abstractions.GetDluznicySprawyInfoByIdentifiersQuery;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using System;
using Ixnoria.Overlord.Abstractions;

namespace Ixnoria.Overlord;
public interface IOverlordDluznicyOperations
{

    /// <summary>
    /// Takes PESEL, NIP and REGON together and yields full IDluznikInfo entries, identifiers
    /// included.
    /// </summary>
    public Task<FunctionResult<IEnumerable<IDluznikInfo>>> GetDluznicySprawyInfoByIdentifiersQueryAsync(string pesel, string nip, string regon, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default);

    /// <summary>
    /// Searching by SygnaturaSprawy yields only IDluznikInfoSimple, without the PESEL, NIP and
    /// REGON fields.
    /// </summary>
    public Task<FunctionResult<IEnumerable<IDluznikInfoSimple>>> GetDluznicyBySygnaturaSprawyQueryAsync(SygnaturaSprawy sygnaturaSprawy, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default);


    /// <summary>
    /// updateDataZgonuInAllSprawyDluznika has no default, so every caller must pass it explicitly.
    /// </summary>
    public Task<FunctionResult> UpdateDluznikInfoCommandAsync(DateTime dataZgonu, int idDluznika, bool updateDataZgonuInAllSprawyDluznika, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default);
}
