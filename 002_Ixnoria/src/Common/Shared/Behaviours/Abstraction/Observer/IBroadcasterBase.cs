using System;

namespace Ixnoria.Common.Shared.Behaviours.Abstraction.Observer;

public interface IBroadcasterBase<THandler> where THandler : Delegate
{
    /// <summary>
    /// Broadcaster is not responsible for unsubscription
    /// </summary>
    void Subscribe(THandler handler);
    /// <summary>
    /// Subscribers must call this themselves, because the broadcaster does not unsubscribe anyone.
    /// </summary>
    void Unsubscribe(THandler handler);
}
