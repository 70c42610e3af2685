/*
 * Loads the StanKwoty rows linked to Kwota records already gathered during the repository build.
 * Download projects each Kwota to its ID and passes those IDs, with the StanKwoty table, to the
 * base GetData. GetDependencies names Kwota, which matches the GetSingleTableData<Kwota> read.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL;
namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.SingleTableManagers
{
	internal class StanKwotyManager : KSQLSingleTableManagerBase<KSQLContext, StanKwoty>
	{
		public StanKwotyManager( Func<KSQLContext> contextFactoryMethod, IKSQLIncludeChecker<StanKwoty> includeChecker, bool disposeContext ) : base( contextFactoryMethod, includeChecker, disposeContext ) { }
		protected override StanKwoty[] Download( KSQLContext context )
		{
			var ids = GetSingleTableData<Kwota>().GetEmptyArrayIfNull( x => x.ID );
			// Three query shapes over IdKwoty: a single id, an inclusive range (min 5 and max 9
			// keep IdKwoty 5 through 9), or membership in an id array. GetData chooses which one
			// runs.
			var downloadedData = GetData( ids,
				context.StanKwoty,
				( t, id ) => t.Where( x => x.IdKwoty == id ).ToArray(),
				( t, min, max ) => t.Where( x => min <= x.IdKwoty && x.IdKwoty <= max ).ToArray(),
				( t, arr ) => t.Where( x => arr.Contains( x.IdKwoty ) ).ToArray() );
			return downloadedData;
		}

		protected override Type[] GetDependencies()
		{
			return new Type[] { typeof( Kwota ) };
		}
	}
}
