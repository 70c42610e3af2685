/*
 * Loads only the SzablonPisma rows that already-fetched Pismo rows point to, not the whole table.
 * Download collects the template ids from the Pismo data and passes them to GetData with three
 * query shapes. GetDependencies names Pismo because Download reads that table's data.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;


namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.SingleTableManagers
{
	internal class SzablonPismaManager : KSQLSingleTableManagerBase<KSQLContext, KSQLModels.SzablonPisma>
	{
		public SzablonPismaManager(Func<KSQLContext> contextFactoryMethod, IKSQLIncludeChecker<KSQLModels.SzablonPisma> includeChecker, bool disposeContext) : base(contextFactoryMethod, includeChecker, disposeContext) { }

		protected override KSQLModels.SzablonPisma[] Download(KSQLContext context)
		{
			// Null template ids are dropped and duplicates removed, so the ids {3, null, 3, 7}
			// become {3, 7}.
			int[] ids = GetSingleTableData<KSQLModels.Pismo>().GetEmptyArrayIfNull(x => x.IdSzablonuPisma).Where(x => x.HasValue).Select(x => x.Value).Distinct().ToArray();

			// The three lambdas filter by a single Ident, by an inclusive min–max Ident range, and
			// by membership in the id array.
			KSQLModels.SzablonPisma[] result = GetData(ids, context.SzablonPisma, (set, id) => set.Where(x => x.Ident == id).ToArray(), (set, min, max) => set.Where(x => x.Ident >= min && x.Ident <= max).ToArray(), (set, arr) => set.Where(x => arr.Contains(x.Ident)).ToArray());

			return result;
		}

		protected override Type[] GetDependencies()
		{
			Type[] dependencies = new Type[] { typeof(KSQLModels.Pismo) };

			return dependencies;
		}
	}
}
