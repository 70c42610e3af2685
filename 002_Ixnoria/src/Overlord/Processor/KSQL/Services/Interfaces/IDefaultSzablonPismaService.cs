/*
 * Gets or adds the default SzablonPisma through the main and szab contexts and returns an int for
 * it.
 */
using Ixnoria.Overlord.Core.Connection.Services;

using System.Threading.Tasks;

namespace Ixnoria.Overlord.Processor.KSQL.Services.Interfaces
{
    public interface IDefaultSzablonPismaService
    {
        Task<int> GetOrAddDefaultSzablonPismaAsync
        (
            IDbOperationContext mainDbContext,
            IDbOperationContext szabDbContext
        );
    }
}
