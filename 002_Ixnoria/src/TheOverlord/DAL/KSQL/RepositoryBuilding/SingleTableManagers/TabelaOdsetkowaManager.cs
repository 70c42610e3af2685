/*
 * Supplies the whole TabelaOdsetkowa table. Download reads every row of the context's set into an
 * array, with no filter. It declares no dependency, so it needs no other table's data first.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;


namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.SingleTableManagers
{
	internal class TabelaOdsetkowaManager : KSQLSingleTableManagerBase<KSQLContext, KSQLModels.TabelaOdsetkowa>
	{
		public TabelaOdsetkowaManager(Func<KSQLContext> contextFactoryMethod, IKSQLIncludeChecker<KSQLModels.TabelaOdsetkowa> includeChecker, bool disposeContext) : base(contextFactoryMethod, includeChecker, disposeContext) { }

		protected override KSQLModels.TabelaOdsetkowa[] Download(KSQLContext context)
		{
			// ToArray runs the query at once, so the rows are in memory when Download returns.
			KSQLModels.TabelaOdsetkowa[] result = context.TabelaOdsetkowa.ToArray();

			return result;
		}
	}
}
