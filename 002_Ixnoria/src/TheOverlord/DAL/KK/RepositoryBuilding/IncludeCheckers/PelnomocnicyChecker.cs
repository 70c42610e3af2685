/*
 * Decides whether Pelnomocnicy data is loaded. The type must be included in the config, and at
 * least one of the injected Dluznicy or Wierzyciele checkers must approve.
 */
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.IncludeCheckers;

internal class PelnomocnicyChecker : KKDefaultIncludeChecker<Pelnomocnicy>
{
    private readonly IKKIncludeChecker<Dluznicy> _dluznicyChecker;
    private readonly IKKIncludeChecker<Wierzyciele> _wierzycieleChecker;

    public PelnomocnicyChecker(IKKIncludeChecker<Dluznicy> dluznicyChecker, IKKIncludeChecker<Wierzyciele> wierzycieleChecker)
    {
        _dluznicyChecker=dluznicyChecker;
        _wierzycieleChecker=wierzycieleChecker;
    }

    public override bool IsIncluded(KKRepositoryConfig config)
    {
        bool    dchecker = _dluznicyChecker.IsIncluded(config);
        bool    wchecker = _wierzycieleChecker.IsIncluded(config);
        bool    include  = config.IsIncluded<Pelnomocnicy>();
        // Both dependency checks have already run. If the injected checkers are DluznicyChecker
        // and WierzycieleChecker, FixKspAndPortaRecords makes the second operand true, but
        // config.IsIncluded<Pelnomocnicy>() must still hold.
        bool    result   = include && (dchecker || wchecker);
        return result;
    }
}
