/*
 * Downloads Zwrotka rows for the case ids the base class provides, reaching each row's case
 * through its addressee, then its letter, then its activity. GetData is given the DbSet and three
 * query shapes: one for a single id, one for an inclusive range, and one for an id list.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.SingleTableManagers;

internal class ZwrotkaManager : KSQLSprawaDependentSingleTableManagerBase<KSQLContext, Zwrotka>
{
	public ZwrotkaManager(Func<KSQLContext> contextFactoryMethod, 
		IKSQLIncludeChecker<Zwrotka> includeChecker, 
		bool disposeContext) 
		: base(contextFactoryMethod, includeChecker, disposeContext) 
	{
	}

	protected override Zwrotka[] Download(KSQLContext context)
	{
		int[] idSpraw = GetIdSpraw();
		// Each lambda filters on IdCzynnosciNavigation.IdSprawy and materializes the result with
		// ToArray. The range version includes both min and max, so min 5 and max 7 returns rows
		// for cases 5, 6 and 7.
		Zwrotka[] downloaded = GetData(idSpraw, 
			set: context.Zwrotka,
			(set, id) => set.Where(z => z.IdAdresataPismaNavigation.IdPismaNavigation.IdCzynnosciNavigation.IdSprawy == id)
				.ToArray(),
			(set, min, max) => set.Where(z => z.IdAdresataPismaNavigation.IdPismaNavigation.IdCzynnosciNavigation.IdSprawy >= min &&
			                                                         z.IdAdresataPismaNavigation.IdPismaNavigation.IdCzynnosciNavigation.IdSprawy <= max).ToArray(),
			(set, arr) => set.Where(z => arr.Contains(z.IdAdresataPismaNavigation.IdPismaNavigation.IdCzynnosciNavigation.IdSprawy!.Value)).ToArray());

		return downloaded;
	}
}
