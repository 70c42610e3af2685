/*
 * Keeps a memento caretaker in step with a model that broadcasts its own changes, and relays each
 * change to its own subscribers. The constructor subscribes to the model. From then on, every
 * model broadcast saves a checkpoint through the base caretaker and then calls each subscriber
 * with the model wrapped in an Option.
 */
using System;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.SingleValues;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Memento;
using Ixnoria.Common.Shared.Behaviours.Observer;
using Optional;

namespace Ixnoria.Common.Shared.Behaviours.Memento
{
    public class ObservableMementoCaretaker<TModel> : global::Ixnoria.Common.Shared.Memento.MementoCaretaker<TModel>,
        IObservableMementoCaretaker<TModel>
        where TModel : class, ICheckpointable, IStateBroadcaster<TModel>
    {
        private readonly ObservedSubjectBridge<Option<TModel>> _observedSubjectHelper;

        public ObservableMementoCaretaker(TModel model) : base(model)
        {
            // Each observer is called with Model wrapped as Some, so subscribers of this caretaker
            // never receive None from it.
            _observedSubjectHelper = new ObservedSubjectBridge<Option<TModel>>(observer => observer(Model.Some()));
            // The broadcast value is ignored; only the fact that the model changed matters here.
            Model.Subscribe(_ => UpdateState());
        }

        public void Subscribe(Action<Option<TModel>> handler)
        {
            _observedSubjectHelper.Subscribe(handler);
        }

        public void Unsubscribe(Action<Option<TModel>> handler)
        {
            _observedSubjectHelper.Unsubscribe(handler);
        }

        private void UpdateState()
        {
            // Saving first means the checkpoint already exists when subscribers run.
            SaveState();
            _observedSubjectHelper.NotifyObservers();
        }
    }

    internal class ObservedSubjectBridge<TModel> : BroadcasterBase<TModel>
    {
        private readonly Action<Action<TModel>> _notificationAction;

        public ObservedSubjectBridge(Action<Action<TModel>> notificationAction)
        {
            _notificationAction = notificationAction;
        }

        public void NotifyObservers()
        {
            NotifyObservers(_notificationAction);
        }
    }
}
