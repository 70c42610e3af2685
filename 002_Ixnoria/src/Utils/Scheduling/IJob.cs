/*
 * Scheduled job: a ScheduledTime, a CanStart check, an async Action, and RescheduleAsync, which is
 * told whether the job ran.
 */
using System;
using System.Threading.Tasks;

namespace Ixnoria.Utils.Scheduling;

public interface IJob
{
    int Id { get; set; }
    EJobType Type { get; }
    DateTime ScheduledTime { get; set; }
    bool ShouldForget { get; }
    bool ShouldForgetAfterCannotStart { get; }

    Func<bool> CanStart { get; }
    Func<Task> Action { get; }
    Task RescheduleAsync(bool wasRun);
}
