/*
 * A database audit outcome with settable fields and an IsValid check. The Overlord minimal version
 * is kept as a string.
 */
namespace Ixnoria.Launcher.Common.DbSchemaGuard;

public interface IDatabaseAuditResult
{
    string ChangesCompressedJson { get; set; }
    bool IsOverlordUpToDate { get; set; }
    bool IsSchemaSupported { get; set; }
    string OverlordMinimalVersion { get; set; }
    bool IsValid();
}
