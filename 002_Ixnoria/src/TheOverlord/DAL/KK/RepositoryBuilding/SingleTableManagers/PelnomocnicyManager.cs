/*
 * Fetches the Pelnomocnicy rows for the case ids given by GetIdSpraw, using GetDataByIdSpraw; both
 * calls come from KKSprawaDependentSingleTableManagerBase. OsobyManager reads these rows when it
 * collects person ids outside the Przydzial round.
 */
using System;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.KKModels.Context;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.SingleTableManagers
{
    internal class PelnomocnicyManager : KKSprawaDependentSingleTableManagerBase<KKContext, Pelnomocnicy>
    {
        public PelnomocnicyManager(Func<KKContext> contextFactoryMethod, IKKIncludeChecker<Pelnomocnicy> includeChecker, bool disposeContext)
            : base(contextFactoryMethod, includeChecker, disposeContext)
        {
        }

        protected override Pelnomocnicy[] Download(KKContext context)
        {
            int[] idSpraw = GetIdSpraw();
            Pelnomocnicy[] pelnomocnicy = GetDataByIdSpraw(idSpraw, context.Pelnomocnicy);
            return pelnomocnicy;
        }
    }
}
