/*
 * Schema utilities that take no connection. Snapshots and change reports round-trip through a
 * compressed string form. Two snapshots compare into a change report, and a snapshot reveals its
 * product and database provider.
 */
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.DbSchemaGuard.Abstractions.Data.ChangeReport;
using Ixnoria.DbSchemaGuard.Abstractions.Data.Schema;

namespace Ixnoria.DbSchemaGuard.Abstractions.Services;

public interface IDbSchemaGuardUtils
{
    string SaveAndCompressSchemaSnapshot(IDatabaseSchema snapshot);
    IDatabaseSchema LoadAndDecompressSchemaSnapshot(string compressedSnapshot);
    
    string SaveAndCompressReport(ISchemaChangeReport report);
    ISchemaChangeReport LoadAndDecompressReport(string compressedReport);
    
    /// <summary>
    /// Argument order matters: the first snapshot is the old one and the second the new one,
    /// matching the report's OldSchema and NewSchema.
    /// </summary>
    ISchemaChangeReport CompareSchemaSnapshots(IDatabaseSchema oldSnapshot, IDatabaseSchema newSnapshot);
    
    /// <exception cref="UnsupportedDatabaseAppException">Raised when current database type is unknown.</exception>
    EMelnotor CheckMelnotorType(IDatabaseSchema dbSchema);
    
    /// <exception cref="UnsupportedDatabaseAppException">Raised when current database type is unknown.</exception>
    EDBProvider CheckDatabaseType(IDatabaseSchema dbSchema);
}
