/*
 * Disposable scheduler. AddJob returns an int id for ChangeJobScheduledTime, while
 * TryChangeJobScheduledTime targets a job by its EJobType.
 */
using System;

namespace Ixnoria.Utils.Scheduling;

public interface IJobManager : IDisposable
{
    int AddJob(IJob job);
    void ChangeJobScheduledTime(int jobId, DateTime newScheduledTime);
    void StartJobScheduler(TimeSpan checkInterval);
    bool TryChangeJobScheduledTime(EJobType jobType, DateTime newScheduledTime);
}
