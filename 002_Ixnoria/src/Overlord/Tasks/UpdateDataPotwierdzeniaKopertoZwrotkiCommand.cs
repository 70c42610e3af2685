/*
 * Command carrying a set of dataPotwierdzenia items for a task with a Void result.
 */
using Ixnoria.Overlord.Core.Processor;
using System.Collections.Generic;

namespace Ixnoria.Overlord.Tasks
{
    public sealed class UpdateDataPotwierdzeniaKopertoZwrotkiCommand : IOverlordTask<Void>
    {
        private readonly Common.Shared.Abstractions.Overlord.IPocztaPolskaDataPotwierdzenia[] _dataPotwierdzenia;

        public UpdateDataPotwierdzeniaKopertoZwrotkiCommand(IEnumerable<Common.Shared.Abstractions.Overlord.IPocztaPolskaDataPotwierdzenia> dataPotwierdzenia)
        {
            // Input goes through ToArraySafe once. DataPotwierdzenia then returns this same array
            // on every call, so a handler that writes into it changes what later reads see.
            _dataPotwierdzenia = dataPotwierdzenia.ToArraySafe();
        }

        public Common.Shared.Abstractions.Overlord.IPocztaPolskaDataPotwierdzenia[] DataPotwierdzenia => _dataPotwierdzenia;
    }
}
