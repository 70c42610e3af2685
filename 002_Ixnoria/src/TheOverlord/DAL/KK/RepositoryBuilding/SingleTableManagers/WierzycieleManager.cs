/*
 * Loads Wierzyciele rows tied to a set of ids. Download takes the ids from GetIdSpraw and lets
 * GetDataByIdSpraw pick the matching rows from the context's Wierzyciele set. The context factory,
 * the disposal flag and the include checker are passed straight to the base class.
 */
using System;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.KKModels.Context;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.SingleTableManagers;

internal class WierzycieleManager : KKSprawaDependentSingleTableManagerBase<KKContext, Wierzyciele> {
    public WierzycieleManager(Func<KKContext> contextFactoryMethod, IKKIncludeChecker<Wierzyciele> includeChecker, bool disposeContext) : base(contextFactoryMethod, includeChecker, disposeContext) { }
    protected override Wierzyciele[] Download(KKContext context) {
        int[]            idWspolnika = GetIdSpraw();
        Wierzyciele[] result      = GetDataByIdSpraw(idWspolnika, context.Wierzyciele);
        return result;
    }
}
