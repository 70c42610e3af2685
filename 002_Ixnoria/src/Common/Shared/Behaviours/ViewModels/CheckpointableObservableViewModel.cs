/*
 * Provides view-model bases whose save, undo, redo and changed-state queries are delegated to an
 * observable memento caretaker that holds the model. The non-generic class exposes these
 * operations abstractly, so callers need not know the model type. The generic class implements
 * them by calling the caretaker and then Refresh, and it also calls Refresh whenever the caretaker
 * reports a model change.
 */
using Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.SingleValues;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Memento;
using Ixnoria.Common.Shared.Behaviours.Abstraction.ViewModels;
using Optional;

namespace Ixnoria.Common.Shared.Behaviours.ViewModels
{
    public abstract class CheckpointableObservableViewModel : ViewModelBase, ICheckpointableObservableViewModel
    {
        public abstract bool IsStateChanged { get; }
        public abstract bool CanUndo { get; }
        public abstract bool CanRedo { get; }
        public abstract void SaveChanges();
        public abstract void Undo();
        public abstract void Redo();
    }

    public abstract class
        CheckpointableObservableViewModel<TModel> : CheckpointableObservableViewModel,
            ICheckpointableObservableViewModel<TModel> where TModel : class, IStateBroadcaster<TModel>, ICheckpointable
    {
        private readonly IObservableMementoCaretaker<TModel> _modelCaretaker;

        protected CheckpointableObservableViewModel(IObservableMementoCaretaker<TModel> modelCaretaker)
        {
            _modelCaretaker = modelCaretaker;
            // The state is saved before subscribing, so the caretaker already holds an initial
            // state when the first change notification arrives.
            _modelCaretaker.SaveState();
            _modelCaretaker.Subscribe(OnModelStateChanged);
        }

        public override bool IsStateChanged => _modelCaretaker.IsChanged();

        public override bool CanUndo => _modelCaretaker.CanUndo();

        public override bool CanRedo => _modelCaretaker.CanRedo();

        public override void SaveChanges()
        {
            _modelCaretaker.SetMainState();
            Refresh();
        }

        public override void Undo()
        {
            _modelCaretaker.Undo();
            Refresh();
        }

        public override void Redo()
        {
            _modelCaretaker.Redo();
            Refresh();
        }

        public virtual TModel ExtractModel() => _modelCaretaker.Model;

        /// <summary>
        /// Overrides that add work should still call the base method, or change notifications will
        /// stop refreshing the view model.
        /// </summary>
        protected virtual void OnModelStateChanged(Option<TModel> changedObject)
        {
            Refresh();
        }
    }
}
