/*
 * Outcome of a schema audit: comparison success, support and version flags, the minimal version,
 * the change report, and an overall IsValid verdict.
 */
namespace Ixnoria.DbSchemaGuard.Abstractions.Data.ChangeReport;

public interface IDbSchemaGuardValidationResult
{
    bool SchemasComparedSuccesfully { get; }
    bool IsSchemaSupported { get; }
    bool IsOverlordUpToDate { get; }
    string OverlordMinimalVersion { get; }
    public ISchemaChangeReport Changes { get; }
    bool IsValid();
}
