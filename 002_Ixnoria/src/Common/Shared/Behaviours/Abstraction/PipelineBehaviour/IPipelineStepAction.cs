using System.Threading.Tasks;

namespace Ixnoria.Common.Shared.Behaviours.Abstraction.PipelineBehaviour;

/// <summary>
/// A common action used in a pipeline-step.
/// <see cref="IPipelineStep"/>
/// </summary>
public interface IPipelineStepAction
{
    /// <summary>
    /// The action to be executed upon the context of a pipeline <see cref="PipelineContext"/>
    /// </summary>
    Task ProcessAsync(PipelineContext context);

    /// <summary>
    /// Determines if the action will be performed in regards of the given pipeline context <see cref="PipelineContext"/>
    /// This function can be used to determine other action's order in change of the pipeline step.
    /// It is not being used internally in <see cref="IPipelineStep"/> implementations
    /// </summary>
    bool WillActionBePerformed(PipelineContext context);
}
