/*
 * Loads Zaleglosci rows tied to a set of ids. Download takes the ids from GetIdSpraw and lets
 * GetDataByIdSpraw select matching rows from context.Zaleglosci. The context factory, the disposal
 * flag and the include checker go unchanged to the base class.
 */
using System;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.KKModels.Context;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.SingleTableManagers;

internal class ZaleglosciManager : KKSprawaDependentSingleTableManagerBase<KKContext, Zaleglosci> {
    public ZaleglosciManager(Func<KKContext> contextFactoryMethod, IKKIncludeChecker<Zaleglosci> includeChecker, bool disposeContext) : base(contextFactoryMethod, includeChecker, disposeContext) { }
    protected override Zaleglosci[] Download(KKContext context) {
        int[]          idWspolnika = GetIdSpraw();
        Zaleglosci[] result      = GetDataByIdSpraw(idWspolnika, context.Zaleglosci);
        return result;
    }
}
