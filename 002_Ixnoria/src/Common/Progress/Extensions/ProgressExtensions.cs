/*
 * Lets any IProgressMonitorable report to the shared ProgressMonitor<T> registered for an enum
 * category. The monitor is chosen by category alone, so every caller passing the same category
 * value drives the same monitor, which is created on first use.
 */
using Ixnoria.Common.Progress.Interfaces;
using System;

namespace Ixnoria.Common.Progress.Extensions
{
    public static class ProgressExtensions
    {
        public static void ReportProgressChange<T>(this IProgressMonitorable ths, T category) where T : Enum
        {
            var progressMonitor = ProgressMonitor<T>.GetInstance(category);
            progressMonitor.Report();
        }

        /// <summary>
        /// A null or whitespace message leaves the current message unchanged and raises no event.
        /// </summary>
        public static void ReportProgressMessage<T>(this IProgressMonitorable ths, T category, string? message = null) where T : Enum
        {
            var progressMonitor = ProgressMonitor<T>.GetInstance(category);
            progressMonitor.Report(message);
        }

        public static void SetProgressMaximum<T>(this IProgressMonitorable ths, T category, int count) where T : Enum
        {
            var progressMonitor = ProgressMonitor<T>.GetInstance(category);
            progressMonitor.SetMaxValue(count);
        }

        /// <summary>
        /// Adds to the current maximum, so a maximum of 5 extended by 3 becomes 8.
        /// </summary>
        public static void ExtendProgressMaximum<T>(this IProgressMonitorable ths, T category, int count) where T : Enum
        {
            var progressMonitor = ProgressMonitor<T>.GetInstance(category);
            progressMonitor.ExtendMaxValue(count);
        }
    }
}
