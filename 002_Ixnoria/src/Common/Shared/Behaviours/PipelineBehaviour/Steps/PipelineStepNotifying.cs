/*
 * Wraps a pipeline step so that its in-action and out-action each raise ProgressChanged with an
 * optional message. If no message is set, the action runs silently. If a message is set without a
 * source, the message is logged and one 100% event is raised after the action. If an external
 * source is set, its progress events are forwarded with this step's message for the duration of
 * the action. Set the messages before the step runs, because they are read when each action is
 * invoked.
 */
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Observer.ProgressNotifications;
using Ixnoria.Common.Shared.Behaviours.Abstraction.PipelineBehaviour;

namespace Ixnoria.Common.Shared.Behaviours.PipelineBehaviour.Steps;

public class PipelineStepNotifying<TInAction, TOutAction> : PipelineStep<TInAction, TOutAction>, ILoggable, IProgressNotificationSource
    where TInAction : IPipelineStepAction
    where TOutAction : IPipelineStepAction
{
    /// <summary>
    /// Stays unset, and so adds no notifications, until SetInActionNotification is called.
    /// </summary>
    private readonly NotificationInfo _inActionNotificationInfo;
    private readonly NotificationInfo _outActionNotificationInfo;
    
    public PipelineStepNotifying(TInAction inAction, TOutAction outAction)
        : base(inAction, outAction)
    {
        _inActionNotificationInfo = new NotificationInfo();
        _outActionNotificationInfo = new NotificationInfo();
    }

    public event ProgressNotificationDelegate? ProgressChanged;

    /// <summary>
    /// Calling this again overwrites the earlier message and source.
    /// </summary>
    public void SetInActionNotification(string notificationMessage, IProgressNotificationSource? externalSource = null)
    {
        _inActionNotificationInfo.Set(externalSource, notificationMessage);
    }

    public void SetOutActionNotification(string notificationMessage, IProgressNotificationSource? externalSource = null)
    {
        _outActionNotificationInfo.Set(externalSource, notificationMessage);
    }

    protected override async Task InvokeInAction(PipelineContext c)
    {
        await PerformActionWithNotification(
            c, _inActionNotificationInfo,
            () => base.InvokeInAction(c), ctx => InAction.WillActionBePerformed(ctx));
    }

    protected override async Task InvokeOutAction(PipelineContext c)
    {
        await PerformActionWithNotification(
            c, _outActionNotificationInfo, 
            () => base.InvokeOutAction(c), ctx => OutAction.WillActionBePerformed(ctx));
    }

    private async Task PerformActionWithNotification(
        PipelineContext c, 
        NotificationInfo info,
        Func<Task> stepAction,
        Func<PipelineContext, bool> shouldUserBeNotifiedChecker)
    {
        if (info.IsSet == false)
        {
            await stepAction();
            return;
        }

        // With no source there are no intermediate percentages, only the final 100% event.
        if (info.Source is null)
        {
            this.Log(info.Message);
            
            await stepAction();
            RaiseProgressChangedSafe(100, info.Message, shouldUserBeNotifiedChecker, c);
            return;
        }
        
        // Keeps only the source's percentage and replaces the source's own notification text with
        // this step's message.
        var deleg = new ProgressNotificationDelegate((sender, args)
            => RaiseProgressChangedSafe(args.ProgressPercentage, info.Message, shouldUserBeNotifiedChecker, c));
        
        try
        {
            // The handler is attached only while the action runs. If the action throws, the 100%
            // event is not raised.
            info.Source.ProgressChanged += deleg;
            await stepAction();
            RaiseProgressChangedSafe(100, info.Message, shouldUserBeNotifiedChecker, c);
        }
        finally
        {
            // Runs even when the action throws, so later events from a shared source no longer
            // reach this step.
            info.Source.ProgressChanged -= deleg;
        }
    }
    
    private void RaiseProgressChangedSafe(int percentage, string message, Func<PipelineContext, bool> shouldUserBeNotifiedChecker, PipelineContext c)
    {
        try
        {
            // When the action's WillActionBePerformed returns false, the event still fires with
            // the percentage but an empty message.
            ProgressChanged?.Invoke(this, ProgressNotification.InProgress(percentage, shouldUserBeNotifiedChecker(c) ? message : string.Empty));
        }
        catch (Exception exception)
        {
            // A handler's exception is logged instead of rethrown, so it cannot fail the step.
            this.LogWarning("Error while raising ProgressChanged event", exception);
        }
    }
    
    private class NotificationInfo
    {
        public bool IsSet { get; private set; }
        public IProgressNotificationSource? Source { get; private set; }
        public string Message { get; private set; } = default!;

        public void Set(IProgressNotificationSource? source, string message)
        {
            Source = source;
            Message = message;
            IsSet = true;
        }
    }
}
