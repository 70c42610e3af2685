/*
 * Loads only the Tytul rows whose keys appear in the IdTytulu values of the already-fetched
 * UwzgTytul data. Download looks them up by primary key. GetDependencies names UwzgTytul because
 * Download reads it.
 */
using System;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;


namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.SingleTableManagers
{
	internal class TytulManager : KSQLSingleTableManagerBase<KSQLContext, KSQLModels.Tytul>
	{
		public TytulManager(Func<KSQLContext> contextFactoryMethod, IKSQLIncludeChecker<KSQLModels.Tytul> includeChecker, bool disposeContext) : base(contextFactoryMethod, includeChecker, disposeContext) { }

		protected override KSQLModels.Tytul[] Download(KSQLContext context)
		{
			// These ids are not deduplicated or filtered here, so repeated IdTytulu values go to
			// GetDataByPrimaryKey as they are.
			int[] arr = GetSingleTableData<KSQLModels.UwzgTytul>().GetEmptyArrayIfNull(x => x.IdTytulu);

			KSQLModels.Tytul[] result = GetDataByPrimaryKey(arr, context.Tytul);

			return result;
		}

		protected override Type[] GetDependencies()
		{
			Type[] dependencies = new Type[] { typeof(KSQLModels.UwzgTytul) };

			return dependencies;
		}
	}
}
