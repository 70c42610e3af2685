/*
 * Supplies the whole TypyOdsetek table. Download copies every row of the context's set into an
 * array without filtering. It declares no dependency, so it needs no other table's data first.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;


namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.SingleTableManagers
{
	internal class TypyOdsetekManager : KSQLSingleTableManagerBase<KSQLContext, KSQLModels.TypyOdsetek>
	{
		public TypyOdsetekManager(Func<KSQLContext> contextFactoryMethod, IKSQLIncludeChecker<KSQLModels.TypyOdsetek> includeChecker, bool disposeContext) : base(contextFactoryMethod, includeChecker, disposeContext) { }

		protected override KSQLModels.TypyOdsetek[] Download(KSQLContext context)
		{
			// ToArray runs the query immediately and holds all rows in memory.
			KSQLModels.TypyOdsetek[] result = context.TypyOdsetek.ToArray();

			return result;
		}
	}
}
