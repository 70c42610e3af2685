/*
 * KSQL-typed repository that passes its config and diagnostics flag unchanged to the shared base.
 */
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding;

internal class KSQLRepository : Repository<KSQLRepositoryConfig>
{
    public KSQLRepository(KSQLRepositoryConfig config, bool isDiagnosticsModeEnabled)
        : base(config, isDiagnosticsModeEnabled)
    {
    }
}
