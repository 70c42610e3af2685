/*
 * Loads the SplatySad rows that belong to the cases this manager depends on. Download takes the
 * case ids from GetIdSpraw and hands them, with the context's SplatySad set, to GetDataByIdSpraw,
 * which returns the matching rows.
 */
using System;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.KKModels.Context;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.SingleTableManagers
{
    internal  class SplatySadManager :  KKSprawaDependentSingleTableManagerBase<KKContext, SplatySad>
    {
        public SplatySadManager(Func<KKContext> contextFactoryMethod, IKKIncludeChecker<SplatySad> includeChecker, bool disposeContext) : base(contextFactoryMethod, includeChecker, disposeContext)
        {
        }

        protected override SplatySad[] Download(KKContext context)
        {
            var idSprawy = GetIdSpraw();
            return GetDataByIdSpraw(idSprawy, context.SplatySad);
        }
    }
}
