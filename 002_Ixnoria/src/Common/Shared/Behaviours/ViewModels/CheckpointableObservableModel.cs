/*
 * Adds three abstract snapshot members to ObservableModel: capture the model's state as an opaque
 * object, restore a captured state, and compare two captured states.
 */
using Ixnoria.Common.Shared.Behaviours.Abstraction.ViewModels;

namespace Ixnoria.Common.Shared.Behaviours.ViewModels;

public abstract class CheckpointableObservableModel<TModel> 
    : ObservableModel<TModel>, 
        ICheckpointableObservableModel<TModel> 
    where TModel : ObservableModel<TModel>
{
    public abstract bool AreStatesEqual(object stateA, object stateB);
    public abstract void RestoreState(object state);
    public abstract object SaveState();
}
