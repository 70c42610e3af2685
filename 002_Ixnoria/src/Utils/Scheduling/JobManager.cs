/*
 * Keeps a list of jobs and runs them on a timer. StartJobScheduler starts a Timer whose callback,
 * CheckJobs, runs every job whose ScheduledTime has passed through StartJob. StartJob then either
 * removes the job or calls RescheduleAsync on it. One lock, _jobsLock, guards the list across
 * timer callbacks and the public AddJob and ChangeJobScheduledTime calls. AddJob has to be called
 * before a job can run, and a job leaves the list only through the scheduler.
 */
using Ixnoria.Common.Log;
using System.Threading;
using System.Collections.Generic;
using System;
using System.Linq;

namespace Ixnoria.Utils.Scheduling;

public class JobManager : ILoggable, IJobManager, IDisposable
{
    #region Fields

    private Timer _scheduler;
    protected List<IJob> _jobs;
    /// <summary>
    /// Timer callbacks run on thread-pool threads, so every access to _jobs from outside goes
    /// through this lock.
    /// </summary>
    private readonly object _jobsLock = new object();

    #endregion

    #region Constructors

    public JobManager()
    {
        _jobs = new List<IJob>();
    }

    #endregion

    #region Public and private methods

    public int AddJob(IJob job)
    {
        lock (_jobsLock)
        {
            // An Id of 0 asks for an automatic one: one more than the largest Id in the list, or 1
            // if the list is empty. With Ids 3 and 7 present, the new job gets 8. A nonzero Id is
            // kept as given.
            if (job.Id == 0)
            {
                var id = _jobs.Count == 0 ? 1: _jobs.Max(j => j.Id) + 1;
                job.Id = id;
            }
            _jobs.Add(job);
            return job.Id;
        }
    }

    public bool TryChangeJobScheduledTime(EJobType jobType, DateTime newScheduledTime)
    {
        lock (_jobsLock)
        {
            var jobsWithSameType = _jobs.Where(j => j.Type == jobType);
            // The call succeeds only when exactly one job of the given type exists, so it never
            // has to choose between jobs.
            if (jobsWithSameType.Count() > 1 || jobsWithSameType.Count() == 0)
                return false;
            ChangeJobScheduledTime(jobsWithSameType.First().Id, newScheduledTime);
            return true;
        }
    }

    public void ChangeJobScheduledTime(int jobId, DateTime newScheduledTime)
    {
        lock (_jobsLock)
        {
            var job = _jobs.FirstOrDefault(j => j.Id == jobId);
            if (job != null)
                job.ScheduledTime = newScheduledTime;
        }
    }

    /// <summary>
    /// A dueTime of TimeSpan.Zero makes the first check run at once. Calling this again replaces
    /// the running timer with one that uses the new interval.
    /// </summary>
    public void StartJobScheduler(TimeSpan checkInterval)
    {
        if (_scheduler == null)
            _scheduler = new Timer(CheckJobs, null, TimeSpan.Zero, checkInterval);
        else
        {
            _scheduler.Dispose();
            _scheduler = new Timer(CheckJobs, null, TimeSpan.Zero, checkInterval);
        }
    }

    private void CheckJobs(object state)
    {
        lock (_jobsLock)
        {
            var currentTime = DateTime.Now;
            // ToList takes a snapshot, so StartJob can remove jobs from _jobs while this loop
            // runs. DateTime.Now means ScheduledTime values are compared in local time.
            var jobsToRun = _jobs.Where(job => job.ScheduledTime <= currentTime).ToList();

            foreach (var job in jobsToRun)
                StartJob(job);

            foreach (var job in _jobs)
                job.RescheduleAsync(wasRun: false);
        }
    }

    /// <summary>
    /// Changes _jobs without locking. CheckJobs calls it while holding _jobsLock, and the job's
    /// Action runs on the timer thread inside that lock.
    /// </summary>
    protected void StartJob(IJob job)
    {
        if (job.Action == null)
        {
            this.LogError($"Невозможно запустить процесс задачи {job.Id}-{job.Type}, её поле Action равно null. Отмена запуска задачи", nameof(StartJob));
            _jobs.Remove(job);
            return;
        }

        // A null CanStart counts as permission to start.
        if (job.CanStart?.Invoke() ?? true)
        {
            this.Log($"Запуск процесса задачи {job.Id}-{job.Type}", nameof(StartJob));
            ExecuteJobAction(job);
            ForgetOrAdjustScheduledJob(job, wasRun: true);
        }
        else
        {
            this.Log($"Условия для запуска процесса задачи {job.Id}-{job.Type} не выполнены", nameof(StartJob));
            if (job.ShouldForgetAfterCannotStart)
                ForgetOrAdjustScheduledJob(job, wasRun: false);
        }
    }

    protected void ExecuteJobAction(IJob job)
    {
        job.Action();
    }

    protected void ForgetOrAdjustScheduledJob(IJob job, bool wasRun)
    {
        if (job.ShouldForget)
        {
            this.Log($"Удаление задачи {job.Id}-{job.Type}", nameof(ForgetOrAdjustScheduledJob));
            _jobs.Remove(job);
            return;
        }
        job.RescheduleAsync(wasRun);
    }

    /// <summary>
    /// Only stops the timer; the jobs stay in the list. A second call does nothing because the
    /// field is set to null.
    /// </summary>
    public void Dispose()
    {
        if (_scheduler != null)
        {
            _scheduler.Dispose();
            _scheduler = null;
        }
    }

    #endregion
}
