/*
 * Loads KolejnoscSplat rows for the case IDs collected by the Sprawa-dependent base class, so the
 * repository holds entries only for those cases.
 */
using System;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.SingleTableManagers
{
	internal class KolejnoscSplatManager : KSQLSprawaDependentSingleTableManagerBase<KSQLContext, KolejnoscSplat>
	{
		public KolejnoscSplatManager(Func<KSQLContext> contextFactoryMethod, IKSQLIncludeChecker<KolejnoscSplat> includeChecker, Boolean disposeContext)
			: base(contextFactoryMethod, includeChecker, disposeContext)
		{

		}

		protected override KolejnoscSplat[] Download(KSQLContext context)
		{
#pragma warning disable 618
			var idSpraw = GetIdSpraw();
#pragma warning restore 618
			return GetDataByIdSpraw(idSpraw, context.KolejnoscSplat);
		}
	}
}
