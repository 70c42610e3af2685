using System.Collections.Generic;

using JetBrains.Annotations;

using Ixnoria.Overlord.Abstractions.BankData;

using Ixnoria.Overlord.Core.Processor;

namespace Ixnoria.Overlord.Tasks
{
    /// <summary>
    /// Query pobierające listę banków.
    /// </summary>
    public record GetAllBankiQuery : IOverlordTask<IEnumerable<IBank>>
    {
    }
}
