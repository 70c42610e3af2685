/*
 * Keeps an undo/redo history of opaque snapshots taken from a checkpointable model. _lastState is
 * the snapshot that matches the model's current state, and Undo and Redo move it between the two
 * stacks and restore it into the model. _mainState is a separate baseline that IsChanged compares
 * against; it is set at construction and by SetMainState.
 */
using Ixnoria.Common.Shared.Behaviours.Abstraction.Memento;
using System;
using System.Collections.Generic;

namespace Ixnoria.Common.Shared.Memento;

public partial class MementoCaretaker<T> : IMementoCaretaker<T> where T : ICheckpointable
{
    private object _mainState;
    private object _lastState;
    private readonly T _model;
    private readonly Stack<object> _undoStack;
    private readonly Stack<object> _redoStack;
    public MementoCaretaker(T model)
    {
        _undoStack = new Stack<object>();
        _redoStack = new Stack<object>();

        _model = model ?? throw new
            ArgumentNullException(nameof(model));

        _lastState = model.SaveState();

        _mainState = _lastState;
    }

    public T Model
    {
        get { return _model; }
    }

    public void SetMainState()
    {
        // The state is snapshotted first, so the new baseline is the live state and that state is
        // also recorded in the history.
        SaveState();

        _mainState = _lastState;
    }

    public void SaveState()
    {
        var state = Model.SaveState();

        // Identical snapshots are skipped, so repeated saves without edits neither grow the undo
        // stack nor clear the redo stack.
        if (Model.AreStatesEqual(state, _lastState))
            return;

        _undoStack.Push(_lastState);

        _lastState = state;

        // A new distinct state discards the redo branch, as in usual linear undo.
        _redoStack.Clear();
    }

    public bool IsChanged()
    {
        var currentState = Model.SaveState();

        var areEqual = Model.AreStatesEqual(currentState, _mainState);

        return !areEqual;
    }

    public void Undo()
    {
        if (CanUndo())
        {
            _redoStack.Push(_lastState);

            _lastState = _undoStack.Pop();
            Model.RestoreState(_lastState);
        }
    }

    public void Redo()
    {
        if (CanRedo())
        {
            _undoStack.Push(_lastState);

            _lastState = _redoStack.Pop();
            Model.RestoreState(_lastState);
        }
    }

    public bool CanUndo()
    {
        var result = _undoStack.Count > 0;

        return result;
    }

    public bool CanRedo()
    {
        var result = _redoStack.Count > 0;

        return result;
    }
}
