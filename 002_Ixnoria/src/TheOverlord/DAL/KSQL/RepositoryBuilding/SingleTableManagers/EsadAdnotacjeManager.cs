/*
 * Loads EsadAdnotacje rows limited to the case IDs from the Sprawa-dependent base class. The same
 * pattern is repeated for the other case-bound tables.
 */
using System;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.SingleTableManagers
{
	internal class EsadAdnotacjeManager : KSQLSprawaDependentSingleTableManagerBase<KSQLContext, EsadAdnotacje>
	{
		public EsadAdnotacjeManager(Func<KSQLContext> contextFactoryMethod, IKSQLIncludeChecker<EsadAdnotacje> includeChecker, Boolean disposeContext)
			: base(contextFactoryMethod, includeChecker, disposeContext)
		{

		}

		protected override EsadAdnotacje[] Download(KSQLContext context)
		{
#pragma warning disable 618
			Int32[] idSpraw = GetIdSpraw();
#pragma warning restore 618
			var result = GetDataByIdSpraw(idSpraw, context.EsadAdnotacje);

			return result;
		}
	}
}
