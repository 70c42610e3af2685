/*
 * Loads the OpisSkanDok rows from the Skandok context that belong to the SkanowaneDokumenty rows
 * already loaded, matching each row's IdSkanDok against their IDs. Download collects those IDs and
 * hands them to the base GetData along with three queries: one for a single ID, one for an
 * inclusive min–max range, and one for an arbitrary set of IDs.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using Ixnoria.TheOverlord.DAL.Common.Exceptions;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModelsSkandok;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using Optional;
using Optional.Unsafe;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.SingleTableManagers {
  internal class OpisSkanDokManager : KSQLSingleTableManagerBase<KSQLContextSkandok, OpisSkanDok> {
    public OpisSkanDokManager( Func<KSQLContextSkandok>                      contextFactoryMethod,
                               IKSQLIncludeChecker<OpisSkanDok> includeChecker, bool disposeContext ) : base(
      contextFactoryMethod, includeChecker, disposeContext ) {}

    protected override OpisSkanDok[] Download( KSQLContextSkandok context ) {
      // The IDs come from SkanowaneDokumenty data the base class has already loaded, so that table
      // must be read before this one.
      int[] ids = GetSingleTableData<SkanowaneDokumenty>().GetEmptyArrayIfNull().Select( x => x.ID ).ToArray();

      OpisSkanDok[] res = GetData(
        ids, context.OpisSkanDok, ( set, id ) => set.Where( x => x.IdSkanDok == id ).ToArray(),
        ( set, min, max ) => set.Where( x => x.IdSkanDok >= min && x.IdSkanDok <= max ).ToArray(),
        ( set, arr ) => set.Where( x => arr.Contains( x.IdSkanDok ) ).ToArray() );

      return res;
    }

    protected override Type[] GetDependencies() { return new[] { typeof( SkanowaneDokumentyManager ) }; }
  }
}
