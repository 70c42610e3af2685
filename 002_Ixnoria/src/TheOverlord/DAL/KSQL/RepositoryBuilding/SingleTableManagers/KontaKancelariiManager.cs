/*
 * Loads the whole KontaKancelarii table into memory, with no filter and no dependency on other
 * tables.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.SingleTableManagers
{
	internal class KontaKancelariiManager : KSQLSingleTableManagerBase<KSQLContext, KontaKancelarii>
	{
		public KontaKancelariiManager(Func<KSQLContext> contextFactoryMethod, IKSQLIncludeChecker<KontaKancelarii> includeChecker, Boolean disposeContext) 
			: base(contextFactoryMethod, includeChecker, disposeContext)
		{

		}
		
		protected override KontaKancelarii[] Download(KSQLContext context)
		{
			// ToArray runs the query immediately and reads every row.
			return context.KontaKancelarii.ToArray();
		}
	}
}
