/*
 * Pipelines are keyed by a value of any enum type; one call opens a step configurator for that
 * key, the other builds its Pipeline.
 */
using Ixnoria.Common.Shared.Behaviours.Abstraction.PipelineBehaviour.Data;
using System;

namespace Ixnoria.Common.Shared.Behaviours.Abstraction.PipelineBehaviour;

public interface IPipelineConfigurator
{
    Pipeline BuildPipeline<TPipelineType>(TPipelineType subtype) where TPipelineType : Enum;
    IActivePipelineConfigurator ConfigurePipeline<TPipelineType>(TPipelineType subtype) where TPipelineType : Enum;
}
