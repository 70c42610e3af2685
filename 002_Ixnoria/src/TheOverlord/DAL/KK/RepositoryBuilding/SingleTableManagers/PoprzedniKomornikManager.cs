using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;
using System;
using Ixnoria.TheOverlord.DAL.KK.KKModels.Context;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.SingleTableManagers
{
    /// <summary>
    /// Loads previous bailiff rows only for the cases already chosen.
    /// </summary>
    internal class PoprzedniKomornikManager : KKSprawaDependentSingleTableManagerBase<KKContext, PoprzedniKomornik>
    {
        public PoprzedniKomornikManager(Func<KKContext> contextFactoryMethod, IKKIncludeChecker<PoprzedniKomornik> includeChecker, bool disposeContext)
            : base(contextFactoryMethod, includeChecker, disposeContext)
        {
        }

        protected override PoprzedniKomornik[] Download(KKContext context)
        {
            // The query is limited to the case ids from the base class, so previous bailiffs of
            // other cases stay out of the result.
            int[] idSpraw = GetIdSpraw();
            PoprzedniKomornik[] data = GetDataByIdSpraw(idSpraw, context.PoprzedniKomornik);
            return data;
        }
    }
}
