/*
 * Maps a set of Sprawa ids to an integer collection named as Rachunki not to be taken, wrapped in
 * FunctionResult.
 */
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using Ixnoria.Utils;

namespace Ixnoria.Overlord;
public interface IOverlordOgniwoOperations
{
    public Task<FunctionResult<IEnumerable<int>>> GetRachunkiNotToBeTakenQueryAsync(IEnumerable<int> idSpraw, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default);
}
