/*
 * A disposable pipeline link that processes a PipelineContext asynchronously and can be chained to
 * a following step.
 */
using System;
using System.Threading.Tasks;

namespace Ixnoria.Common.Shared.Behaviours.Abstraction.PipelineBehaviour;

public interface IPipelineStep : IDisposable
{
    Task ProcessAsync(PipelineContext context);

    IPipelineStep SetNextStep(IPipelineStep nextStep);
}
