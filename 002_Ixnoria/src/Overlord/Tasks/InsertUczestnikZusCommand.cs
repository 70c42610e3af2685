/*
 * Record command wrapping one IZusUczestnik for a task with a Void result; Zus returns the
 * reference given to the constructor, which is not checked for null.
 */
using Ixnoria.Overlord.Core.Processor;

namespace Ixnoria.Overlord.Tasks
{
    /// <summary>
    /// Dodanie uczestnika ZUS
    /// </summary>
    public record InsertUczestnikZusCommand : IOverlordTask<Void>
    {
        private readonly Abstractions.InsertUczestnikZusCommand.IZusUczestnik _zus;
        public Abstractions.InsertUczestnikZusCommand.IZusUczestnik Zus => _zus;

        public InsertUczestnikZusCommand(Abstractions.InsertUczestnikZusCommand.IZusUczestnik zus)
        {
            _zus = zus;
        }
    }
}
