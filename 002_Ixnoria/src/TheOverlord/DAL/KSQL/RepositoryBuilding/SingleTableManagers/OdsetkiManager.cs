using System;
using System.Collections.Concurrent;
using System.Linq;
using Ixnoria.TheOverlord.DAL.Common.Exceptions;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using Optional;
using Optional.Unsafe;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.SingleTableManagers {
  /// <summary>
  /// Loads the Odsetki rows belonging to the Kwota rows already loaded by KwotaManager, keyed by
  /// IdKwoty.
  /// </summary>
  internal class OdsetkiManager : KSQLSingleTableManagerBase<KSQLContext, Odsetki> {
    public OdsetkiManager( Func<KSQLContext>                  contextFactoryMethod, IKSQLIncludeChecker<Odsetki> includeChecker,
                           bool                               disposeContext ) : base( contextFactoryMethod, includeChecker,
                                                                                     disposeContext ) {}

    protected override Odsetki[] Download( KSQLContext context ) {
      // A missing Kwota result becomes an empty id array, so GetData receives no ids rather than
      // null.
      int[] ids = GetSingleTableData<Kwota>().GetEmptyArrayIfNull().Select( x => x.ID ).ToArray();

      // The three lambdas are the single-id, id-range and id-list forms of the same IdKwoty
      // filter; each must select the same rows for a given set of ids.
      Odsetki[] res = GetData( ids, context.Odsetki, ( set, id ) => set.Where( x => x.IdKwoty == id ).ToArray(),
                               ( set, min, max ) => set.Where( x => x.IdKwoty >= min && x.IdKwoty <= max ).ToArray(),
                               ( set, arr ) => set.Where( x => arr.Contains( x.IdKwoty ) ).ToArray() );

      return res;
    }

    /// <summary>
    /// Declares Kwota as a dependency so that the Kwota data read above is available when this
    /// runs.
    /// </summary>
    protected override Type[] GetDependencies() { return new[] { typeof( Kwota ) }; }
  }
}
