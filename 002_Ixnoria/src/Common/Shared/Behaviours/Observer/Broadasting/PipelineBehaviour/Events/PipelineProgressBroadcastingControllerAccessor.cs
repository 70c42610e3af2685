using Ixnoria.Common.Shared.Behaviours.Abstraction.PipelineBehaviour.Events;

namespace Ixnoria.Common.Shared.Behaviours.Observer.Broadasting.PipelineBehaviour.Events;

/// <summary>
/// Hands the pipeline progress service to those that start and stop its monitoring.
/// </summary>
public interface IPipelineProgressServiceBroadcastingControllerAccessor
{
    IPipelineProgressService Controller { get; }
}

public class PipelineProgressBroadcastingControllerAccessor : IPipelineProgressServiceBroadcastingControllerAccessor
{
    public PipelineProgressBroadcastingControllerAccessor(IPipelineProgressService service)
        => Controller = service;

    public IPipelineProgressService Controller { get; }
}
