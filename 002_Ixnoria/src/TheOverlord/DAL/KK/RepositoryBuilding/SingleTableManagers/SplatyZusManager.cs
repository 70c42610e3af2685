/*
 * Loads the SplatyZus rows that belong to the cases this manager depends on. Download gets the
 * case ids from GetIdSpraw and passes them with the context's SplatyZus set to GetDataByIdSpraw,
 * which returns the matching rows.
 */
using System;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.KKModels.Context;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.SingleTableManagers
{
    internal  class SplatyZusManager :  KKSprawaDependentSingleTableManagerBase<KKContext, SplatyZus>
    {
        public SplatyZusManager(Func<KKContext> contextFactoryMethod, IKKIncludeChecker<SplatyZus> includeChecker, bool disposeContext) : base(contextFactoryMethod, includeChecker, disposeContext)
        {
        }

        protected override SplatyZus[] Download(KKContext context)
        {
            var idSprawy = GetIdSpraw();
            return GetDataByIdSpraw(idSprawy, context.SplatyZus);
        }
    }
}
