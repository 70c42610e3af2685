using Ixnoria.Common.Shared.Behaviours.Abstraction.PipelineBehaviour.Validation;
using Ixnoria.Common.Shared.Behaviours.Observer.Broadasting;
using Ixnoria.Common.Shared.Behaviours.PipelineBehaviour.ContextDataChunks;

namespace Ixnoria.Common.Shared.Behaviours.PipelineBehaviour.Validation;

public class PipelineValidatorBroadcastingService : BroadcastingService<ValidationErrorsChunk>, IPipelineValidatorBroadcastingService
{
}

public class PipelineValidatorBroadcastingServiceControllerAccessor : BroadcastingControllerAccessor<ValidationErrorsChunk>, IPipelineValidatorBroadcastingServiceControllerAccessor
{
    public PipelineValidatorBroadcastingServiceControllerAccessor(IPipelineValidatorBroadcastingService service) : base(service)
    {
    }
}
