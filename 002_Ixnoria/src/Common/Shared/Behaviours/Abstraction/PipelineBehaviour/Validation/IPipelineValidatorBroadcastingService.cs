using Ixnoria.Common.Shared.Behaviours.Abstraction.Observer.Broadasting;
using Ixnoria.Common.Shared.Behaviours.PipelineBehaviour.ContextDataChunks;

namespace Ixnoria.Common.Shared.Behaviours.Abstraction.PipelineBehaviour.Validation;

/// <summary>
/// Broadcasts the validation errors that pipeline validation steps find.
/// </summary>
public interface IPipelineValidatorBroadcastingService : IBroadcastingService<ValidationErrorsChunk>
{
}

public interface IPipelineValidatorBroadcastingServiceControllerAccessor : IBroadcastingControllerAccessor<ValidationErrorsChunk>
{
}
