/*
 * Loads the StanRaty rows linked to RataSprawa records gathered earlier in the repository build.
 * It follows the same pattern as the other single-table managers. Download turns the loaded
 * RataSprawa rows into IDs and lets GetData query StanRaty by IdRs, while GetDependencies names
 * RataSprawa.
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
	internal class StanRatyManager : KSQLSingleTableManagerBase<KSQLContext, StanRaty>
	{
		public StanRatyManager( Func<KSQLContext> contextFactoryMethod, IKSQLIncludeChecker<StanRaty> includeChecker, bool disposeContext ) : base( contextFactoryMethod, includeChecker, disposeContext ) { }
		protected override StanRaty[] Download( KSQLContext context )
		{
			var ids = GetSingleTableData<RataSprawa>().GetEmptyArrayIfNull( x => x.ID );
			// IdRs is matched against the RataSprawa ID. The range lambda includes both ends, so
			// min and max are both kept.
			var downloadedData = GetData( ids,
				context.StanRaty,
				( t, id ) => t.Where( x => x.IdRs == id ).ToArray(),
				( t, min, max ) => t.Where( x => min <= x.IdRs && x.IdRs <= max ).ToArray(),
				( t, arr ) => t.Where( x => arr.Contains( x.IdRs ) ).ToArray() );
			return downloadedData;
		}

		protected override Type[] GetDependencies()
		{
			return new Type[] { typeof( RataSprawa ) };
		}
	}
}
