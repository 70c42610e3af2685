using Ixnoria.Common.Shared.Behaviours.Abstraction.Observer.Broadasting;

namespace Ixnoria.Common.Shared.Behaviours.Observer.Broadasting.GlobalImplementation.Abstraction;

/// <summary>
/// Marks a payload published on the application-wide broadcasting service.
/// </summary>
public interface IGlobalPublishingBroadcastingPayload
{
}

public interface IGlobalBroadcastingService : IBroadcastingService<IGlobalPublishingBroadcastingPayload>
{
}

public interface IGlobalBroadcastingControllerAccessor : IBroadcastingControllerAccessor<IGlobalPublishingBroadcastingPayload>
{
}
