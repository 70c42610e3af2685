/*
 * Factory contract that wraps a checkpointable model in a caretaker; the observable variant also
 * requires a reference-type model that broadcasts its own state.
 */
namespace Ixnoria.Common.Shared.Behaviours.Abstraction.Memento;

public interface IMementoCaretakerFactory
{
    IMementoCaretaker<T> CreateCaretaker<T>(T checkpointableModel) where T : ICheckpointable;
    IObservableMementoCaretaker<T> CreateObservableCaretaker<T>(T checkpointableModel) where T : class, ICheckpointable, Caching.SingleValues.IStateBroadcaster<T>;
}
