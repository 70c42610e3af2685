/*
 * Async queries returning Dluznik data extended for KRZ, selected either by a dataWplywu date or
 * by a single IdSprawy.
 */
using System;
using Ixnoria.Overlord.Abstractions.GetDluznicySprawyInfoByIdentifiersQuery;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using Ixnoria.Utils;

namespace Ixnoria.Overlord;
public interface IOverlordKrzOperations
{
    public Task<FunctionResult<IEnumerable<IDluznikInfoKRZExtend>>> GetDluznicyForKRZByDateQueryAsync(DateTime dataWplywu, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default);

    /// <summary>
    /// Returns a collection, so one Sprawa can yield several Dluznik entries.
    /// </summary>
    public Task<FunctionResult<IEnumerable<IDluznikInfoKRZExtend>>> GetDluznicyByIdSprawyQueryAsync(int idSprawy, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default);
}
