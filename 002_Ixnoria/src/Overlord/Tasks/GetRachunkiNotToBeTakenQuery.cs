using Ixnoria.Overlord.Core.Processor;

using System.Collections.Generic;

namespace Ixnoria.Overlord.Tasks;

/// <summary>
/// Pobiera ID wierzycieli z ID spraw z danych spraw 
/// </summary>
public sealed class GetRachunkiNotToBeTakenQuery : IOverlordTask<IEnumerable<int>>
{
    /// <param name="idSpraw">Lista ID spraw</param>
    public GetRachunkiNotToBeTakenQuery(IEnumerable<int> idSpraw)
    {
        // The ids are copied into an array once, so later changes to the caller's sequence don't
        // reach the query and a lazy source isn't enumerated twice.
        this.IdSpraw = idSpraw.ToArraySafe();
    }

    /// <inheritdoc cref="GetRachunkiNotToBeTakenQuery(IEnumerable{int})"/>
    public int[] IdSpraw { get; }
}
