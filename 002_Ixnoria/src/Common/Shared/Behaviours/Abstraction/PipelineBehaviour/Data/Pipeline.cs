using System;
using System.Threading.Tasks;
using Ixnoria.Common.Shared.Behaviours.Abstraction.PipelineBehaviour.Events;

namespace Ixnoria.Common.Shared.Behaviours.Abstraction.PipelineBehaviour.Data;

/// <summary>
/// Runs a chain of steps starting at the first step on a worker thread, optionally wrapping the run
/// in progress monitoring.
/// </summary>
public class Pipeline : IDisposable
{
    private readonly IPipelineProgressService? _progressBroadcaster;
    private readonly IPipelineStep _firstStep;
    /// <summary>
    /// Guards start and stop so the subscribe and unsubscribe actions run at most once per run.
    /// </summary>
    private bool _progressServiceIsRunning = false;

    private Action<IPipelineProgressService>? _subscribeProgressBroadcasterAction;
    private Action? _unsubscribeProgressBroadcasterAction;

    /// <summary>
    /// Initializes a new instance of the <see cref="Pipeline"/> class with a progress service.
    /// </summary>
    /// <param name="firstStep">The first step in the pipeline.</param>
    /// <param name="progressBroadcaster">The progress broadcaster to notify about the pipeline's progress.</param>
    /// <exception cref="ArgumentNullException">Thrown when either <paramref name="firstStep"/> or <paramref name="progressBroadcaster"/> is null.</exception>
    public Pipeline(IPipelineStep firstStep, IPipelineProgressService progressBroadcaster)
    {
        _firstStep = firstStep ?? throw new ArgumentNullException(nameof(firstStep));
        _progressBroadcaster = progressBroadcaster ?? throw new ArgumentNullException(nameof(progressBroadcaster));
    }
        
    /// <summary>
    /// Initializes a new instance of the <see cref="Pipeline"/> class without a progress service.
    /// </summary>
    /// <param name="firstStep">The first step in the pipeline.</param>
    /// <exception cref="ArgumentNullException">Thrown when <paramref name="firstStep"/> is null.</exception>
    public Pipeline(IPipelineStep firstStep)
    {
        _firstStep = firstStep ?? throw new ArgumentNullException();
        _progressBroadcaster = null;
    }

    public bool IsPipelineProgressServiceProvided => _progressBroadcaster != null;
    /// <summary>
    /// Ignored when no progress service was supplied, so the actions are never stored or invoked in
    /// that case.
    /// </summary>
    public void SubscribePipelineProgressService(Action<IPipelineProgressService> subscribeAction, Action unsubscribeAction)
    {
        if (IsPipelineProgressServiceProvided)
        {
            _subscribeProgressBroadcasterAction = subscribeAction;
            _unsubscribeProgressBroadcasterAction = unsubscribeAction;
        }
    }

    /// <summary>
    /// If the step throws, monitoring is not stopped here; Dispose stops it later.
    /// </summary>
    public async Task ProcessAsync(PipelineContext context)
    {
        StartRunningProgressService();
        // Task.Run moves the whole step chain off the calling thread, which is relevant for a
        // desktop UI caller.
        await Task.Run(async () => await _firstStep.ProcessAsync(context));
        StopRunningProgressService();
    }

    public void Dispose()
    {
        _firstStep?.Dispose();
        // Stops monitoring still running after a failed run before the broadcaster is disposed.
        StopRunningProgressService();
        if (_progressBroadcaster is IDisposable disposableBroadcaster)
        {
            disposableBroadcaster.Dispose();
        }
    }

    private void StartRunningProgressService()
    {
        if (IsPipelineProgressServiceProvided && _progressServiceIsRunning == false)
        {
            // The subscribe action runs before monitoring starts so the subscriber sees the first
            // notification.
            _subscribeProgressBroadcasterAction?.Invoke(_progressBroadcaster!);
            _progressBroadcaster!.StartMonitoringProgress();
            _progressServiceIsRunning = true;
        }
    }
    private void StopRunningProgressService()
    {
        if (IsPipelineProgressServiceProvided && _progressServiceIsRunning)
        {
            // The flag is cleared first so a repeat call, for example from Dispose, does nothing.
            _progressServiceIsRunning = false;
            _progressBroadcaster!.StopMonitoringProgress();
            _unsubscribeProgressBroadcasterAction?.Invoke();
        }
    }
}
