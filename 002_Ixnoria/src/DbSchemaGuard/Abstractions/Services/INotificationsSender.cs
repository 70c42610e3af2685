/*
 * Sends notices about an unsupported or a detected schema, each carrying compressed JSON and the
 * local schema hash.
 */
using System.Threading.Tasks;

namespace Ixnoria.DbSchemaGuard.Abstractions.Services;

public interface INotificationsSender
{
    Task NotifyAboutUnsupportedSchemaAsync(string comparisonResultCompressedJson, string localDbSchemaHash);
    Task NotifyAboutDetectedSchemaAsync(string detectedSchemaCompressedJson, string localDbSchemaHash);
}
