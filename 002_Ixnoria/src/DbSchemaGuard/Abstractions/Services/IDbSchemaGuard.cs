/*
 * Top-level schema guard: it starts the staged audit builder, reads a live database schema from
 * connection data or a raw string, and inherits the snapshot, report and type-check utilities.
 */
using System.Threading.Tasks;
using Ixnoria.Common.Shared.Abstractions.Database;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.DbSchemaGuard.Abstractions.Data.ChangeReport;
using Ixnoria.DbSchemaGuard.Abstractions.Data.Schema;

namespace Ixnoria.DbSchemaGuard.Abstractions.Services;

public interface IDbSchemaGuard : IDbSchemaGuardUtils
{
    IAuditRunnerConfiguringConnectionString PrepareDatabaseAudit();
    
    Task<IDatabaseSchema> GetDatabaseSchemaAsync(IConnectionStringData connectionStringData);
    Task<IDatabaseSchema> GetDatabaseSchemaAsync(string connectionString);
}
