/*
 * Loads Roszczenia rows from KKContext, limited to the ID array that GetIdSpraw returns. Download
 * passes that array with the Roszczenia set to GetDataByIdSpraw and returns the result unchanged.
 * The constructor forwards the factory, checker and dispose flag to the base.
 */
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.KKModels.Context;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;
using System;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.SingleTableManagers
{
    internal class RoszczeniaManager : KKSprawaDependentSingleTableManagerBase<KKContext, Roszczenia>
    {
        public RoszczeniaManager(Func<KKContext> contextFactoryMethod, IKKIncludeChecker<Roszczenia> includeChecker, bool disposeContext)
            : base(contextFactoryMethod, includeChecker, disposeContext)
        {
        }

        protected override Roszczenia[] Download(KKContext context)
        {
            int[] idSpraw = GetIdSpraw();
            Roszczenia[] data = GetDataByIdSpraw(idSpraw, context.Roszczenia);
            return data;
        }
    }
}
