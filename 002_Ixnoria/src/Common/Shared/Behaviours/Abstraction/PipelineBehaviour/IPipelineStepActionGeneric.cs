using Ixnoria.Common.Shared.Behaviours.Abstraction.Common;

namespace Ixnoria.Common.Shared.Behaviours.Abstraction.PipelineBehaviour;

/// <summary>
/// A step action that works with one service of the given type (a checker, say).
/// </summary>
public interface IPipelineStepAction<T> : IPipelineStepAction
{
}

/// <summary>
/// A step action that works with two services of the given types (a checker and its condition, say).
/// </summary>
public interface IPipelineStepAction<T1, T2> : IPipelineStepAction
{
}

/// <summary>
/// A condition on the pipeline context that decides whether a step action runs.
/// </summary>
public interface IPipelineStepCondition : ICondition<PipelineContext>
{
}
