using Ixnoria.Common.Shared.Behaviours.Abstraction.Observer;
using Optional;

namespace Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.SingleValues;

public interface IStateBroadcaster<T> : IBroadcaster<Option<T>>
{
}

public interface IAsyncStateBroadcaster<T> : IAsyncBroadcaster<Option<T>>
{
}

public interface IStateManager<T> : IStateController<T>, IStateBroadcaster<T>, IAsyncStateBroadcaster<T>
{
}
