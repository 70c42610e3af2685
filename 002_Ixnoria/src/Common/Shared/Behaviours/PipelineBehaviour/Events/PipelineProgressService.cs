/*
 * Combines progress reports from registered sources into one overall percentage and broadcasts it
 * to observers. Each registered source's ProgressChanged event feeds the handler. The handler
 * keeps the highest percentage seen per source and sums these against 100 per registered source.
 * It notifies observers only when the computed overall value rises. StartMonitoringProgress and
 * StopMonitoringProgress each clear the per-source values and the last broadcast value before
 * sending a start or finished notification. A new run therefore begins from zero while registered
 * sources stay subscribed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Observer.ProgressNotifications;
using Ixnoria.Common.Shared.Behaviours.Abstraction.PipelineBehaviour.Events;
using Ixnoria.Common.Shared.Behaviours.Observer;
using Ixnoria.Utils;

namespace Ixnoria.Common.Shared.Behaviours.PipelineBehaviour.Events
{
    /// <summary>
    /// Broadcasts progresses.
    /// Holder of ProgressNotificationSources
    /// </summary>
    public class PipelineProgressService : BroadcasterBase<ProgressNotification>, IPipelineProgressService
    {
        private readonly List<IProgressNotificationSource> _notificationSources;
        /// <summary>
        /// Highest percentage reported by each source in the current run, always between 1 and 100
        /// once stored.
        /// </summary>
        private readonly Dictionary<IProgressNotificationSource, int> _caughtSourcesWithHighestPercentage;
        /// <summary>
        /// Last overall percentage broadcast; a later result must exceed it to be sent, so
        /// observers never see progress go down.
        /// </summary>
        private int _previousResult;

        public PipelineProgressService()
        {
            _notificationSources = new List<IProgressNotificationSource>();
            _caughtSourcesWithHighestPercentage = new Dictionary<IProgressNotificationSource, int>();
        }

        public virtual void StartMonitoringProgress()
        {
            Flush();

            NotifyObservers(observer => observer(ProgressNotification.Start()));
        }

        public virtual void StopMonitoringProgress()
        {
            Flush();

            NotifyObservers(observer => observer(ProgressNotification.Finished()));
        }

        public virtual void RegisterNotificationSource(IProgressNotificationSource notificationSource)
        {
            // Duplicate registrations are ignored, so the handler is attached only once per
            // source.
            if (_notificationSources.Contains(notificationSource) == false)
            {
                _notificationSources.Add(notificationSource);

                notificationSource.ProgressChanged += NotificationSource_ProgressChanged;
            }
        }

        public virtual void UnregisterNotificationSource(IProgressNotificationSource notificationSource)
        {
            // Matches are copied to an array first, because removing from the list while
            // enumerating the lazy query would throw.
            var notificationSources =
                _notificationSources.Where(x => x == notificationSource).ToArray();

            foreach (var source in notificationSources)
            {
                source.ProgressChanged -= NotificationSource_ProgressChanged;
                _notificationSources.Remove(source);
            }
        }

        private void NotificationSource_ProgressChanged(IProgressNotificationSource sender,
            ProgressNotification e)
        {
            if (_caughtSourcesWithHighestPercentage.ContainsKey(sender))
            {
                var highestValue = _caughtSourcesWithHighestPercentage[sender];

                if (highestValue == 100)
                {
                    // ignore any updates from sender, if progress sending source reported 100% progress once
                    return;
                }

                // ignore any progress updates from the sender, if it's not higher that a previous one
                if (e.ProgressPercentage <= highestValue)
                {
                    return;
                }
                else
                {
                    var newHighestValue = Math.Min(e.ProgressPercentage, 100);
                    _caughtSourcesWithHighestPercentage[sender] = newHighestValue;
                }
            }
            else
            {
                // A source's first report is clamped to 1..100, so a source that reports 0 still
                // counts as caught; for example, a first report of 150 is stored as 100.
                var newHighestValue = Math.Min(e.ProgressPercentage, 100);
                newHighestValue = Math.Max(newHighestValue, 1);
                _caughtSourcesWithHighestPercentage[sender] = newHighestValue;
            }

            // Example: with two registered sources at 50 and 1, the sum of 51 is measured against
            // a maximum of 200.
            var maxPercentage = _notificationSources.Count * 100;
            var currentOverallProgress =
                _caughtSourcesWithHighestPercentage.Sum(x => x.Value);

            var result = PercentageCalculator.CalculatePercentage(currentOverallProgress, maxPercentage);

            if (result > _previousResult)
            {
                _previousResult = result;

                NotifyObservers(observer =>
                    observer(ProgressNotification.InProgress(result, e.Message)));
            }
        }

        private void Flush()
        {
            _caughtSourcesWithHighestPercentage.Clear();
            _previousResult = 0;
        }
    }
}
