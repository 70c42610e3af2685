/*
 * Declares queries over Sprawa ids and years, in synchronous and Task-based pairs.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using System.Threading.Tasks;

namespace Ixnoria.TheOverlord.DAL.Common.Interfaces.DbManagers
{
    public interface IDbGlobalSprawyManager
    {
        int[] GetAllIdSpraw();
        int[] GetExistingLataSpraw();

        /// <summary>
        /// Takes both ETypSprawy and rokSprawy, so its result is tied to that pair.
        /// </summary>
        int GetNextFreeNumerSprawy(ETypSprawy typ, int rokSprawy);

        Task<int[]> GetAllIdSprawAsync();
        Task<int[]> GetExistingLataSprawAsync();

        Task<int> GetNextFreeNumerSprawyAsync(ETypSprawy typ, int rokSprawy);
    }
}
