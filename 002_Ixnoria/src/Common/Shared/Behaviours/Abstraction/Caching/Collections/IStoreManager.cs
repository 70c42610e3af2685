using System.Collections.Generic;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Observer;

namespace Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.Collections;

public interface IStoreBroadcaster<T> : IBroadcaster<IEnumerable<T>>
{
}

public interface IAsyncStoreBroadcaster<T> : IAsyncBroadcaster<IEnumerable<T>>
{
}

public interface IStoreManager<T> : IStoreController<T>, IStoreBroadcaster<T>, IAsyncStoreBroadcaster<T>
{
}
