/*
 * Decides whether Wierzyciele data is loaded. It is included when the config includes the type or
 * when FixKspAndPortaRecords is set.
 */
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.IncludeCheckers;

internal class WierzycieleChecker : KKDefaultIncludeChecker<Wierzyciele>
{
    public override bool IsIncluded(KKRepositoryConfig config)
    {
        bool isApproved = config.IsIncluded<Wierzyciele>() || config.FixKspAndPortaRecords;
        return isApproved;
    }
}
