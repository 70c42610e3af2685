/*
 * Decides whether KsiegaPieniezna data is loaded. It is approved when the config includes the type
 * itself or FixKspAndPortaRecords is set.
 */
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.IncludeCheckers;

internal class KsiegaPienieznaChecker : KKDefaultIncludeChecker<KsiegaPieniezna>
{
    public override bool IsIncluded(KKRepositoryConfig config)
    {
        bool isApproved = config.IsIncluded<KsiegaPieniezna>() || config.FixKspAndPortaRecords;
        return isApproved;
    }
}
