namespace Ixnoria.Overlord.Tasks
{
    using System.Collections.Generic;

    using Ixnoria.Overlord.Core.Processor;

    using Ixnoria.Common.Shared.Abstractions.Overlord;

    using JetBrains.Annotations;

    /// <summary>
    /// Query pobierające listę prostych spraw.
    /// </summary>
    public sealed class GetAllSimpleSprawyQuery : IOverlordTask<IEnumerable<ISimpleSprawa>>
    {
    }
}
