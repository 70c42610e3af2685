/*
 * View-model contracts for editing a checkpointable model with undo, redo, refresh and save; the
 * generic form adds model extraction, limited to reference types that broadcast their own state.
 */
using Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.SingleValues;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Memento;

namespace Ixnoria.Common.Shared.Behaviours.Abstraction.ViewModels;

public interface ICheckpointableObservableViewModel<TModel> : ICheckpointableObservableViewModel
    where TModel : class, ICheckpointable, IStateBroadcaster<TModel>
{
    TModel ExtractModel();
}

public interface ICheckpointableObservableViewModel
{
    bool CanRedo { get; }
    bool CanUndo { get; }
    bool IsStateChanged { get; }

    void Redo();

    void Refresh();

    void SaveChanges();

    void Undo();
}
