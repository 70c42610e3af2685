/*
 * Command pairing IdSprawy with the items to insert, for a task that produces a
 * ReplaceAdnotacjeResult.
 */
using Ixnoria.Overlord.Core.Processor;
using System.Collections.Generic;

namespace Ixnoria.Overlord.Tasks
{
    public sealed class ReplaceAdnotacjeCommand : IOverlordTask<ReplaceAdnotacjeResult>
    {
        private readonly IEnumerable<IReplaceAdnotacjeItemDto> _adnotacjeToInsert;
        private readonly int _idSprawy;

        public ReplaceAdnotacjeCommand(IEnumerable<IReplaceAdnotacjeItemDto> adnotacjeToInsert, int idSprawy)
        {
            // The sequence goes through ToArraySafe once, here. AdnotacjeToInsert returns that
            // stored value, not the original argument.
            _adnotacjeToInsert = adnotacjeToInsert.ToArraySafe();
            _idSprawy = idSprawy;
        }

        public IEnumerable<IReplaceAdnotacjeItemDto> AdnotacjeToInsert => _adnotacjeToInsert;

        public int IdSprawy => _idSprawy;
    }
}
