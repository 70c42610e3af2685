/*
 * Reads the schema of a live database, addressed either by structured connection data or by a
 * plain connection string.
 */
using System.Threading.Tasks;
using Ixnoria.Common.Shared.Abstractions.Database;
using Ixnoria.DbSchemaGuard.Abstractions.Data.Schema;

namespace Ixnoria.DbSchemaGuard.Core.DAL.LocalDb.Services;

public interface ISchemaDownloader
{
    Task<IDatabaseSchema> GetDatabaseSchemaAsync(IConnectionStringData connectionStringData);
    Task<IDatabaseSchema> GetDatabaseSchemaAsync(string connectionString);
}
