namespace Ixnoria.Common.Shared.Behaviours.Abstraction.Observer.Broadasting;

/// <summary>
/// Subscribers side of a broadcasting service: they receive every payload broadcast through its controller.
/// </summary>
public interface IBroadcastingService<TPayload> : IBroadcaster<TPayload>
{
}

/// <summary>
/// Publishing side of a broadcasting service.
/// </summary>
public interface IBroadcastingController<TPayload>
{
    void Broadcast(TPayload payload);
}

/// <summary>
/// Hands the controller of a broadcasting service to those allowed to publish on it.
/// </summary>
public interface IBroadcastingControllerAccessor<TPayload>
{
    IBroadcastingController<TPayload> Controller { get; }
}
