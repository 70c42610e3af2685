using System;

namespace Ixnoria.Common.Shared.Behaviours.Abstraction.PipelineBehaviour;

/// <summary>
/// Abstraction exist in order to not declare generic interface.
/// Prevents leaking of TStep type generic into downstream code.
/// </summary>
public interface IActivePipelineConfigurator
{
    /// <summary>
    /// Removes all steps from pipeline.
    /// </summary>
    IActivePipelineConfigurator Clear();

    /// <summary>
    /// Adds step to current pipeline.
    /// </summary>
    /// <typeparam name="TStep">Step type</typeparam>
    /// <exception cref="TypeAccessException">Occurs when called on system-provided <see cref="IActivePipelineConfigurator"/> overload</exception>
    IActivePipelineConfigurator<TStep> AddStep<TStep>() where TStep : IPipelineStep;
}

/// <summary>
/// Carries TStep only long enough to configure that step, then returns the non-generic configurator
/// so chained calls lose the type.
/// </summary>
public interface IActivePipelineConfigurator<TStep> : IActivePipelineConfigurator where TStep : IPipelineStep
{
    /// <summary>
    /// The delegate receives both the step instance and the service provider, so it can resolve
    /// dependencies.
    /// </summary>
    IActivePipelineConfigurator ConfigureStep(Action<TStep, IServiceProvider> configureDelegate);
}
