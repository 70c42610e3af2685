/*
 * Lets a long load report per-type progress and check for cancellation.
 */
using System;

namespace Ixnoria.Common.Shared.Abstractions.TheOverlord;

public interface IDalNotificationToken
{
    public void ReportTypeDownloaded(int current, int total, Type type);
    public bool IsCancelRequested { get; }
}
