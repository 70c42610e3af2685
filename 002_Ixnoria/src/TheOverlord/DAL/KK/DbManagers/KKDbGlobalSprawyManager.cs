/*
 * Reads Sprawy records from the KK database, each method opening its own read context through
 * ContextFactory and disposing it before returning. It returns all IDs, the distinct years in use,
 * and the next number for a type and year. The async variants only run the synchronous methods on
 * the thread pool.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Ixnoria.TheOverlord.DAL.Common.Interfaces.DbManagers;
using Ixnoria.TheOverlord.DAL.KK.Conversion;
using Ixnoria.TheOverlord.DAL.KK.KKModels.Context;
using System.Linq;
using System.Threading.Tasks;

namespace Ixnoria.TheOverlord.DAL.KK.DbManagers
{
    internal class KKDbGlobalSprawyManager : IDbGlobalSprawyManager
    {
        public int[] GetAllIdSpraw()
        {
            using (var db = ContextFactory.CreateContext<KKContext>(true))
            {
                return db.Sprawy.Select(s => s.ID).ToArray();
            }
        }

        public int[] GetExistingLataSpraw()
        {
            int[] result = null;

            using (var db = ContextFactory.CreateContext<KKContext>(true))
            {
                // Null or out-of-range years (1000 or less) are dropped. The first ToArray pulls
                // the values into memory, so Distinct and OrderBy run there; for example, 2021,
                // 2019, 2021 becomes [2019, 2021].
                result = db.Sprawy
                    .Where(s => s.RokSprawy > 1000)
                    .Select(s => s.RokSprawy.Value).ToArray()
                    .Distinct()
                    .OrderBy(x => x)
                    .Select(x => (int)x).ToArray();
            }

            return result;
        }

        public int GetNextFreeNumerSprawy(ETypSprawy typ, int rokSprawy)
        {
            // If the converter yields no value, this falls back to 0, so only rows with TypSprawy
            // 0 are matched.
            int typInt = KKCommonEnumConverters.GetTypSprawy(typ).GetValueOrDefault();

            int[] numerySpraw;

            using (var db = ContextFactory.CreateContext<KKContext>(true))
            {
                numerySpraw = db.Sprawy
                    .Where(s => s.RokSprawy == rokSprawy && s.TypSprawy == typInt && s.NumerSprawy.HasValue)
                    .Select(s => s.NumerSprawy.Value).ToArray();
            }

            // Gives 1 when no numbered row exists for this year and type, otherwise max plus one;
            // for example, 1, 2, 5 gives 6, and gaps are never reused.
            if (numerySpraw.Length == 0)
            {
                return 1;
            }
            else
            {
                int max = numerySpraw.Max() + 1;

                return max;
            }
        }

        public Task<int[]> GetAllIdSprawAsync()
        {
            return Task.Run(GetAllIdSpraw);
        }

        public Task<int[]> GetExistingLataSprawAsync()
        {
            return Task.Run(GetExistingLataSpraw);
        }

        public Task<int> GetNextFreeNumerSprawyAsync(ETypSprawy typ, int rokSprawy)
        {
            return Task.Run(() => GetNextFreeNumerSprawy(typ, rokSprawy));
        }
    }
}
