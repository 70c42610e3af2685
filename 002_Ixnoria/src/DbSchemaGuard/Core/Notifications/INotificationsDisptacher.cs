using System.Threading.Tasks;

namespace Ixnoria.DbSchemaGuard.Core.Notifications;

/// <summary>
/// Hands a notification about a database schema to every sender, once per schema hash and subject.
/// </summary>
public interface INotificationsDisptacher
{
    Task NotifyAboutDetectedSchemaAsync(string detectedSchemaCompressedJson, string localDbSchemaHash);

    Task NotifyAboutUnsupportedSchemaAsync(string comparisonResultCompressedJson, string localDbSchemaHash);
}
