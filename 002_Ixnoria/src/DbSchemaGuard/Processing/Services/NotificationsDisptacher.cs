/*
 * Sends a schema notification to every registered sender, at most once for each pair of schema
 * hash and subject, and uses the local database to remember which pairs were already reported.
 * Both public methods go through NotifyCoreAsync. Each passes its own method name as the subject
 * and a lambda that calls the matching method on one sender.
 */
using Ixnoria.DbSchemaGuard.Core.Notifications;
using Ixnoria.Common.Log;
using Ixnoria.DbSchemaGuard.Abstractions.Services;
using Ixnoria.DbSchemaGuard.Core.DAL.LocalDb.Services;
using System.Threading.Tasks;
using System;
using System.Collections.Generic;

namespace Ixnoria.DbSchemaGuard.Processing.Services;
internal class NotificationsDisptacher : INotificationsDisptacher, ILoggable
{
    private readonly INotificationsSender[] _senders;
    private readonly IIxnoriaDbAccessor _ixnoriaDbAccessor;

    public NotificationsDisptacher(IEnumerable<INotificationsSender> senders, IIxnoriaDbAccessor ixnoriaDbAccessor)
    {
        _senders = senders.ToArraySafe();
        _ixnoriaDbAccessor= ixnoriaDbAccessor;
    }

    public async Task NotifyAboutDetectedSchemaAsync(string detectedSchemaCompressedJson, string localDbSchemaHash)
    {
        await NotifyCoreAsync(localDbSchemaHash,
            nameof(NotifyAboutDetectedSchemaAsync),
            (sender)=> sender.NotifyAboutDetectedSchemaAsync(detectedSchemaCompressedJson, localDbSchemaHash));
    }

    public async Task NotifyAboutUnsupportedSchemaAsync(string comparisonResultCompressedJson, string localDbSchemaHash)
    {
        await NotifyCoreAsync(localDbSchemaHash, 
            nameof(NotifyAboutUnsupportedSchemaAsync),
            (sender) => sender.NotifyAboutUnsupportedSchemaAsync(comparisonResultCompressedJson, localDbSchemaHash));

    }

    /// <summary>
    /// Returns early if the stored record already holds this hash and subject. Otherwise it awaits
    /// each sender in array order, one at a time, and records the pair afterwards.
    /// </summary>
    private async Task NotifyCoreAsync(string localDbSchemaHash, string subject, Func<INotificationsSender, Task> method)
    {
        // With no senders only a warning is logged and execution continues, so the pair is still
        // recorded below.
        if (_senders.Length == 0)
        {
            this.LogWarning("Brak zdefiniowanych mechanizmów powiadomień dla informacji - pomijam ich tworzenie. Temat informacji: " + subject);
        }
        if (await _ixnoriaDbAccessor.IsHashReportedForSubjectAsync(localDbSchemaHash, subject))
        {
            this.LogWarning($"Informacja {subject} dla hash {localDbSchemaHash} była już raportowana - omijam raportowanie");
            return;
        }
        foreach (var sender in _senders)
        {
            // A throwing sender is logged and skipped so that later senders still run.
            try
            {
                await method(sender);
            }
            catch(Exception ex)
            {
                this.LogError(ex, $"Nie udało się wysłanie informacji {subject} za pomocą {sender.GetType().Name}... kontynuowanie");
            }
        }

        // This is reached even when every sender threw, so a failed send is not repeated for this
        // hash and subject.
        await _ixnoriaDbAccessor.ReportHashForSubjectAsync(localDbSchemaHash, subject);
    }

}
