/*
 * Decides whether HistoriaZmianDanychOsobowych data is loaded. It is approved when the config
 * includes this type, or unconditionally when FixKspAndPortaRecords is set, whatever the per-type
 * choice.
 */
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.KKModelsHIST;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.IncludeCheckers;

internal class HistoriaZmianDanychOsobowychChecker : KKDefaultIncludeChecker<HistoriaZmianDanychOsobowych>
{
    public override bool IsIncluded(KKRepositoryConfig config)
    {
        bool isApproved = config.IsIncluded<HistoriaZmianDanychOsobowych>() || config.FixKspAndPortaRecords;
        return isApproved;
    }
}
