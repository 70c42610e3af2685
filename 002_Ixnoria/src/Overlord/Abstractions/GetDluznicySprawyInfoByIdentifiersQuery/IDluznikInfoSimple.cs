/*
 * Adds a read-only collection of ISprawaInfo, each an id with its Sygnatura.
 */
using System.Collections.Generic;

namespace Ixnoria.Overlord.Abstractions.GetDluznicySprawyInfoByIdentifiersQuery;
public interface IDluznikInfoSimple : IDluznikInfoBasic
{
    IReadOnlyCollection<ISprawaInfo> Sprawy { get; }
}
