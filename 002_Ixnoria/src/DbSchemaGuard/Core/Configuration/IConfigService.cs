/*
 * Supplies the whole configuration asynchronously as one IConfig object.
 */
using System.Threading.Tasks;

namespace Ixnoria.DbSchemaGuard.Core.Configuration;

public interface IConfigService
{
    Task<IConfig> GetConfigAsync();
}
