/*
 * Loads Dluznik rows restricted to the case IDs supplied by the Sprawa-dependent base class, so
 * debtors outside the selected cases are not fetched.
 */
using System;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.SingleTableManagers
{
	internal class DluznikManager : KSQLSprawaDependentSingleTableManagerBase<KSQLContext, Dluznik>
	{
		public DluznikManager(Func<KSQLContext> contextFactoryMethod, IKSQLIncludeChecker<Dluznik> includeChecker, Boolean disposeContext)
			: base(contextFactoryMethod, includeChecker, disposeContext)
		{

		}

		protected override Dluznik[] Download(KSQLContext context)
		{

#pragma warning disable 618
			Int32[] idSpraw = GetIdSpraw();
#pragma warning restore 618
			var result = GetDataByIdSpraw(idSpraw, context.Dluznik);
			
			return result;
		}
	}
}
