using Ixnoria.Common.Shared.Behaviours.Abstraction.Observer.Broadasting;
using Ixnoria.Common.Shared.Behaviours.Observer.Broadasting.GlobalImplementation.Abstraction;

namespace Ixnoria.Common.Shared.Behaviours.Observer.Broadasting;

public class BroadcastingService<TPayload> : BroadcasterBase<TPayload>, IBroadcastingService<TPayload>, IBroadcastingController<TPayload>
{
    public virtual void Broadcast(TPayload payload)
        => NotifyObservers(observer => observer(payload));
}

public class BroadcastingControllerAccessor<TPayload> : IBroadcastingControllerAccessor<TPayload>
{
    public BroadcastingControllerAccessor(IBroadcastingService<TPayload> service)
        => Controller = (IBroadcastingController<TPayload>)service;

    public IBroadcastingController<TPayload> Controller { get; }
}

public class GlobalBroadcastingService : BroadcastingService<IGlobalPublishingBroadcastingPayload>, IGlobalBroadcastingService
{
}

public class GlobalBroadcastingControllerAccessor : BroadcastingControllerAccessor<IGlobalPublishingBroadcastingPayload>, IGlobalBroadcastingControllerAccessor
{
    public GlobalBroadcastingControllerAccessor(IBroadcastingService<IGlobalPublishingBroadcastingPayload> service) : base(service)
    {
    }
}
