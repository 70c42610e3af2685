using Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.SingleValues;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Memento;

namespace Ixnoria.Common.Shared.Behaviours.Abstraction.ViewModels;

/// <summary>
/// A model that tells its subscribers of each change and whose states a memento caretaker can save and restore.
/// </summary>
public interface ICheckpointableObservableModel<TModel> : ICheckpointable, IStateBroadcaster<TModel>
{
}
