/*
 * Loads WyplatyWierzycielowi rows tied to a set of ids. Download reads the ids from GetIdSpraw and
 * hands them, with the context's WyplatyWierzycielowi set, to GetDataByIdSpraw, returning its
 * array unchanged. Creating and disposing the context and the include check are left to the base
 * class.
 */
using System;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.KKModels.Context;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.SingleTableManagers;

internal class WyplatyWierzycielowiManager : KKSprawaDependentSingleTableManagerBase<KKContext, WyplatyWierzycielowi> {
    public WyplatyWierzycielowiManager(Func<KKContext> contextFactoryMethod, IKKIncludeChecker<WyplatyWierzycielowi> includeChecker, bool disposeContext) : base(contextFactoryMethod, includeChecker, disposeContext) { }
    protected override WyplatyWierzycielowi[] Download(KKContext context) {
        int[]              idWspolnika = GetIdSpraw();
        WyplatyWierzycielowi[] result      = GetDataByIdSpraw(idWspolnika, context.WyplatyWierzycielowi);
        return result;
    }
}
