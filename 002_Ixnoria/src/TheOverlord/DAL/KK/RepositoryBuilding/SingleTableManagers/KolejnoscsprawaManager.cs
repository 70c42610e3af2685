/*
 * Fetches Kolejnoscsprawa rows from KKContext, limited to the IDs supplied by GetIdSpraw from the
 * KKSprawaDependentSingleTableManagerBase base.
 */
using System;

using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.KKModels.Context;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.SingleTableManagers
{
    internal class KolejnoscsprawaManager : KKSprawaDependentSingleTableManagerBase<KKContext, Kolejnoscsprawa>
    {
        public KolejnoscsprawaManager(Func<KKContext> contextFactoryMethod, IKKIncludeChecker<Kolejnoscsprawa> includeChecker, bool disposeContext)
            : base(contextFactoryMethod, includeChecker, disposeContext)
        {
        }

        protected override Kolejnoscsprawa[] Download(KKContext context)
        {
            // The ID array and the Kolejnoscsprawa set go together to GetDataByIdSpraw, which
            // performs the filtering; this class adds no query logic.
            int[] idSprawArr = GetIdSpraw();
            Kolejnoscsprawa[] result = GetDataByIdSpraw(idSprawArr, context.Kolejnoscsprawa);

            return result;
        }
    }
}
