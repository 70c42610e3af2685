/*
 * Loads the TytulyWykonawcze rows that belong to the cases this manager depends on. Download gets
 * the case ids from GetIdSpraw and passes them with the context's TytulyWykonawcze set to
 * GetDataByIdSpraw, which returns only the matching rows.
 */
using System;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.KKModels.Context;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.SingleTableManagers
{
    internal  class TytulyWykonawczeManager :  KKSprawaDependentSingleTableManagerBase<KKContext, TytulyWykonawcze>
    {
        public TytulyWykonawczeManager(Func<KKContext> contextFactoryMethod, IKKIncludeChecker<TytulyWykonawcze> includeChecker, bool disposeContext) : base(contextFactoryMethod, includeChecker, disposeContext)
        {
        }

        protected override TytulyWykonawcze[] Download(KKContext context)
        {
            var idSprawy = GetIdSpraw();
            return GetDataByIdSpraw(idSprawy, context.TytulyWykonawcze);
        }
    }
}
