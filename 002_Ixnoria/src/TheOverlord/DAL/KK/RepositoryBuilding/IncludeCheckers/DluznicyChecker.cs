/*
 * Decides whether Dluznicy data is loaded. It is included when the config includes the type or
 * when FixKspAndPortaRecords is set.
 */
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.IncludeCheckers;

internal class DluznicyChecker : KKDefaultIncludeChecker<Dluznicy>
{
    public override bool IsIncluded(KKRepositoryConfig config)
    {
        bool isApproved = config.IsIncluded<Dluznicy>() || config.FixKspAndPortaRecords;
        return isApproved;
    }
}
