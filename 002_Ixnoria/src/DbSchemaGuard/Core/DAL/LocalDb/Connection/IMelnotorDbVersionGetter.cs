/*
 * Asynchronously fetches a version string for the database that the given connection data points
 * to.
 */
using Ixnoria.Common.Shared.Abstractions.Database;
using System.Threading.Tasks;

namespace Ixnoria.DbSchemaGuard.Core.DAL.LocalDb.Connection;

public interface IMelnotorDbVersionGetter
{
    Task<string> GetMelnotorDbVersionAsync(IConnectionStringData connData);
}
