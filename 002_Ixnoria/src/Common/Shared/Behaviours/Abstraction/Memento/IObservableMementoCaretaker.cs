using Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.SingleValues;

namespace Ixnoria.Common.Shared.Behaviours.Abstraction.Memento;

/// <summary>
/// A caretaker that saves a checkpoint on each change of its model and tells its subscribers.
/// </summary>
public interface IObservableMementoCaretaker<T> : IMementoCaretaker<T>, IStateBroadcaster<T> where T : ICheckpointable
{
}
