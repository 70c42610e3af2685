/*
 * Command carrying an IsEsad value and a case id, IdSprawy, for a task whose result is a bool.
 */
using Ixnoria.Overlord.Core.Processor;

namespace Ixnoria.Overlord.Tasks
{
    public sealed class UpdateFlagaEsadCommand : IOverlordTask<bool>
    {
        private readonly bool _isEsad;
        private readonly int _idSprawy;

        public UpdateFlagaEsadCommand(bool isEsad, int idSprawy)
        {
            _isEsad = isEsad;
            _idSprawy = idSprawy;
        }

        public bool IsEsad => _isEsad;

        public int IdSprawy => _idSprawy;
    }

}
