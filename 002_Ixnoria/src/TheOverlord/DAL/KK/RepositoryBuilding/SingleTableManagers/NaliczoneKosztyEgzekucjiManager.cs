/*
 * Loads the NaliczoneKosztyEgzekucji rows for the case IDs the base class collects, in the same
 * way as the other case-dependent managers.
 */
using System;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.KKModels.Context;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.SingleTableManagers
{
    internal class NaliczoneKosztyEgzekucjiManager :
        KKSprawaDependentSingleTableManagerBase<KKContext, NaliczoneKosztyEgzekucji>
    {
        public NaliczoneKosztyEgzekucjiManager(Func<KKContext> contextFactoryMethod, IKKIncludeChecker<NaliczoneKosztyEgzekucji> includeChecker, bool disposeContext)
            : base(contextFactoryMethod, includeChecker, disposeContext)
        { }

        /// <summary>
        /// No GetDependencies override is given here, so the order of loading relative to the case
        /// rows depends on what the base class declares.
        /// </summary>
        protected override NaliczoneKosztyEgzekucji[] Download(KKContext context)
        {
            var ids = GetIdSpraw();
            return this.GetDataByIdSpraw(ids, context.NaliczoneKosztyEgzekucji);
        }
    }
}
