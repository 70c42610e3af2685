/*
 * Builds memento caretakers around a checkpointable model: a plain one, or an observable one for
 * models that also broadcast their own state. Each call constructs a new caretaker bound to the
 * given model.
 */
using Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.SingleValues;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Memento;
using Ixnoria.Common.Shared.Memento;

namespace Ixnoria.Common.Shared.Behaviours.Memento
{
    public class MementoCaretakerFactory : IMementoCaretakerFactory
    {
        public IMementoCaretaker<T> CreateCaretaker<T>(T checkpointableModel)
            where T : ICheckpointable
        {
            var caretaker = new MementoCaretaker<T>(checkpointableModel);
            return caretaker;
        }

        /// <summary>
        /// The observable variant also needs a reference type that broadcasts itself, since the
        /// caretaker subscribes to the model's broadcasts.
        /// </summary>
        public IObservableMementoCaretaker<T> CreateObservableCaretaker<T>(T checkpointableModel)
            where T : class, ICheckpointable, IStateBroadcaster<T>
        {
            var caretaker = new ObservableMementoCaretaker<T>(checkpointableModel);
            return caretaker;
        }
    }
}
