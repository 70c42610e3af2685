using System;
using System.Threading.Tasks;

namespace Ixnoria.Common.Shared.Behaviours.Abstraction.Observer;

public interface IBroadcaster<TBroadcastedData> : IBroadcasterBase<Action<TBroadcastedData>>
{
}

public interface IAsyncBroadcaster<TBroadcastedData> : IBroadcasterBase<Func<TBroadcastedData, Task>>
{
}
