/*
 * Reads case IDs and case years from the Sprawa set, each query opening and disposing its own
 * context; Async variants run the synchronous methods on the thread pool.
 */
using System.Linq;
using System.Threading.Tasks;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Ixnoria.TheOverlord.DAL.Common.Interfaces.DbManagers;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;

namespace Ixnoria.TheOverlord.DAL.KSQL.DbManagers;
internal partial class KSQLDbGlobalSprawyManager : IDbGlobalSprawyManager
{
	public int[] GetAllIdSpraw()
	{
		int[] result;
		using (KSQLContext dbContext = ContextFactory.CreateContext<KSQLContext>(true))
		{
			// ToArray runs the query inside the using block, before the context is disposed.
			result = (from x in dbContext.Sprawa
					  select x.ID).ToArray();
		}

		return result;
	}

	public async Task<int[]> GetAllIdSprawAsync()
	{
		// Task.Run moves the blocking query onto a thread-pool thread.
		return await Task.Run(() => this.GetAllIdSpraw());
	}

	public int[] GetExistingLataSpraw()
	{
		int[] result = null;
		using (KSQLContext dbContext = ContextFactory.CreateContext<KSQLContext>(true))
		{
			// Keeps distinct years above 1000 in ascending order, so years 2021, 2019, 2021 and 0
			// give [2019, 2021].
			result = (from x in dbContext.Sprawa.Where((x) => x.RokSprawy > 1000).Select(x => x.RokSprawy).Distinct()
					  orderby x
					  select x).ToArray();
		}

		return result;
	}

	public async Task<int[]> GetExistingLataSprawAsync()
	{
		return await Task.Run(() => this.GetExistingLataSpraw());
	}

	public async Task<int> GetNextFreeNumerSprawyAsync(ETypSprawy typ, int rokSprawy)
	{
		return await Task.Run(() => this.GetNextFreeNumerSprawy(typ, rokSprawy));
	}
}
