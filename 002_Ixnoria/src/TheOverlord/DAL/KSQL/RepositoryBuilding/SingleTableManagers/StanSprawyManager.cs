/*
 * Loads the StanSprawy rows for the IDs that the KSQLSprawaDependentSingleTableManagerBase base
 * class supplies. Download takes the IDs from GetIdSpraw and hands them, with the StanSprawy
 * table, to GetDataByIdSpraw. It returns that result unchanged.
 */
using System;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL;
namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.SingleTableManagers
{
	internal class StanSprawyManager : KSQLSprawaDependentSingleTableManagerBase<KSQLContext, StanSprawy>
	{
		public StanSprawyManager( Func<KSQLContext> contextFactoryMethod, IKSQLIncludeChecker<StanSprawy> includeChecker, bool disposeContext ) : base( contextFactoryMethod, includeChecker, disposeContext ) { }
		/// <summary>
		/// No GetDependencies override is declared here, so dependency handling comes from the base
		/// class.
		/// </summary>
		protected override StanSprawy[] Download( KSQLContext context )
		{
			var idSpraw = GetIdSpraw();
			var downloadedData = GetDataByIdSpraw( idSpraw, context.StanSprawy );
			return downloadedData;
		}
	}
}
