/*
 * Discovers database names through the main database connection and returns them as DatabasesInfo.
 */
using Ixnoria.Overlord.Core.Connection.Data;
using Ixnoria.Overlord.DAL.KK.Services.Data;

using System.Threading.Tasks;

namespace Ixnoria.Overlord.DAL.KK.Services.Interfaces
{
    public interface IKKDatabasesSeeker
    {
        Task<DatabasesInfo> SeekDatabasesNamesAsync(IConnection mainDatabaseConnection);
    }
}
