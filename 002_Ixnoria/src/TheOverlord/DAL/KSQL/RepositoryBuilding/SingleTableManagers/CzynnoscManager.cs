/*
 * Loads Czynnosc rows that belong to the case IDs gathered by the Sprawa-dependent base class, so
 * only activities of selected cases are read.
 */
using System;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.SingleTableManagers
{
	internal class CzynnoscManager : KSQLSprawaDependentSingleTableManagerBase<KSQLContext, Czynnosc>
	{
		public CzynnoscManager(Func<KSQLContext> contextFactoryMethod, IKSQLIncludeChecker<Czynnosc> includeChecker, Boolean disposeContext)
			: base(contextFactoryMethod, includeChecker, disposeContext)
		{

		}

		protected override Czynnosc[] Download(KSQLContext context)
		{

#pragma warning disable 618
			Int32[] idSpraw = GetIdSpraw();
#pragma warning restore 618
			var result = GetDataByIdSpraw(idSpraw, context.Czynnosc);

			return result;
		}
	}
}
