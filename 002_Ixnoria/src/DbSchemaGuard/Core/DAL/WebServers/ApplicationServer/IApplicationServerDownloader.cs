/*
 * Queries the application server and wraps each answer in Result: schema support for a hash given
 * two database-kind flags, and the lists of relevant tables.
 */
using System.Threading.Tasks;
using Ixnoria.DbSchemaGuard.Models.Data.Abstraction;
using Ixnoria.Utils;

namespace Ixnoria.DbSchemaGuard.Core.DAL.WebServers.ApplicationServer;

public interface IApplicationServerDownloader
{
    Task<Result<ISupportedDbSchemaResponse>> CheckSupportDbSchemaAsync(string hash, bool isKK, bool isPostgres);
    Task<Result<IRelevantThirdPartyDbTableResponse>> GetRelevantThirdPartyTablesAsync();
}
