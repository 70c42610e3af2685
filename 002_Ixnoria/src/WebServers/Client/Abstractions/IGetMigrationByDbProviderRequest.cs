/*
 * Fetches a MigrationViewModel for one EDBProvider inside a ServerResponse that may itself be
 * null.
 */
using System.Threading.Tasks;

using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.WebServers.Models.ApplicationServer;
using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Client.Abstractions;

public interface IGetMigrationByDbProviderRequest
{
    Task<ServerResponse<MigrationViewModel>?> GetMigrationScriptAsync(EDBProvider provider);
}
