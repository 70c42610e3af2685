/*
 * Caretaker contracts: a caretaker exposes its checkpointable model together with the save, undo,
 * redo and change-tracking operations declared by IStateAware.
 */
namespace Ixnoria.Common.Shared.Behaviours.Abstraction.Memento;

public interface IMementoCaretaker<T> : IStateAware where T : ICheckpointable
{
    public T Model { get; }
}

public interface IStateAware
{
    void SaveState();
    void Undo();
    void Redo();
    bool CanUndo();
    bool CanRedo();
    bool IsChanged();
    void SetMainState();
}
