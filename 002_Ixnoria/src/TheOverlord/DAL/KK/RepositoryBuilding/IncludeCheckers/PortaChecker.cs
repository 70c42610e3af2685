/*
 * Decides whether Porta data is loaded. It is approved when the config includes Porta itself or
 * when FixKspAndPortaRecords is set, which overrides the type choice.
 */
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.KKModelsPRZ;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.IncludeCheckers;

internal class PortaChecker : KKDefaultIncludeChecker<Porta>
{
    public override bool IsIncluded(KKRepositoryConfig config)
    {
        bool isApproved = config.IsIncluded<Porta>() || config.FixKspAndPortaRecords;
        return isApproved;
    }
}
