/*
 * Case-related data holding read-only lists of actions, letters and scans.
 */
using System.Collections.Generic;
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;

namespace Ixnoria.Common.Shared.Abstractions.TheOverlord;

public interface ICzynnosciData : ISprawaRelated
{
    public IReadOnlyList<ICzynnosc> Czynnosci { get; }
    public IReadOnlyList<IPismo> Pisma { get; }
    public IReadOnlyList<ISkan> Skany { get; }
}
