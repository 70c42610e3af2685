/*
 * Gives domain entities undo, redo and change tracking by delegating to a MementoCaretaker built
 * around the snapshot object that a subclass returns from GetMementoImplementation. The caretaker
 * is created lazily on first use, so the subclass override is never called from the base
 * constructor, and the first snapshot reflects the entity as it is at that moment. Every operation
 * that can change state notifies observers afterwards.
 */
using Ixnoria.Common.Shared.Behaviours.Abstraction.Memento;
using Ixnoria.Common.Shared.Behaviours.ViewModels;
using Ixnoria.Common.Shared.Memento;
using System;

namespace Ixnoria.ERP.Domain.Common;

public abstract class MementoEntity<TConcreteEntity> : ObservableModel<TConcreteEntity>, IStateAware
    where TConcreteEntity : ObservableModel<TConcreteEntity>
{
    private readonly Lazy<IMementoCaretaker<ICheckpointable>> _mementoCaretaker;

    protected abstract ICheckpointable GetMementoImplementation();

    protected MementoEntity()
    {
        _mementoCaretaker = new Lazy<IMementoCaretaker<ICheckpointable>>(
            () => new MementoCaretaker<ICheckpointable>(GetMementoImplementation()));
    }

    public bool IsStateChanged()
    {
        return _mementoCaretaker.Value.IsChanged();
    }

    public void SetMainState()
    {
        PerformWithNotification(_mementoCaretaker.Value.SetMainState);
    }

    public void Undo()
    {
        PerformWithNotification(_mementoCaretaker.Value.Undo);
    }

    public void Redo()
    {
        PerformWithNotification(_mementoCaretaker.Value.Redo);
    }

    public bool CanUndo()
    {
        return _mementoCaretaker.Value.CanUndo();
    }

    public bool CanRedo()
    {
        return _mementoCaretaker.Value.CanRedo();
    }

    protected void SaveStateAndNotifyObserversIfChanged<TProperty>(Action propertyAssigningAction, TProperty oldValue,
        TProperty newValue)
    {
        // Uses the default equality comparer; the assignment action runs only when the old and new
        // values differ.
        if (IsValueChanged(oldValue, newValue))
        {
            SaveStateAndNotifyObservers(propertyAssigningAction);
        }
    }

    protected void SaveStateAndNotifyObservers(Action propertyAssigningAction)
    {
        // Forcing the lazy caretaker before the assignment makes its initial snapshot the
        // pre-change state, so the SaveState that follows records this edit as one undoable step.
        var caretaker = _mementoCaretaker.Value;
        propertyAssigningAction.Invoke();
        _mementoCaretaker.Value.SaveState();
        NotifyObservers();
    }

    private void PerformWithNotification(Action a)
    {
        a.Invoke();
        NotifyObservers();
    }

    void IStateAware.SaveState()
    {
        PerformWithNotification(_mementoCaretaker.Value.SaveState);
    }

    bool IStateAware.IsChanged()
    {
        return IsStateChanged();
    }
}
