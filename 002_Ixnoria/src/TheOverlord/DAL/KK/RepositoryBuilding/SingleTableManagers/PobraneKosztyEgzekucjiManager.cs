/*
 * Loads PobraneKosztyEgzekucji rows from KKContext, limited to the IDs the base provides. Download
 * takes the ID array from GetIdSpraw and passes it, with the PobraneKosztyEgzekucji set, to
 * GetDataByIdSpraw. The constructor only forwards the context factory, include checker and dispose
 * flag to the base.
 */
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.KKModels.Context;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;
using System;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.SingleTableManagers
{
    internal class PobraneKosztyEgzekucjiManager : KKSprawaDependentSingleTableManagerBase<KKContext, PobraneKosztyEgzekucji>
    {
        public PobraneKosztyEgzekucjiManager(Func<KKContext> contextFactoryMethod, IKKIncludeChecker<PobraneKosztyEgzekucji> includeChecker, bool disposeContext)
            : base(contextFactoryMethod, includeChecker, disposeContext)
        {
        }

        protected override PobraneKosztyEgzekucji[] Download(KKContext context)
        {
            int[] idSpraw = GetIdSpraw();
            PobraneKosztyEgzekucji[] data = GetDataByIdSpraw(idSpraw, context.PobraneKosztyEgzekucji);
            return data;
        }
    }
}
