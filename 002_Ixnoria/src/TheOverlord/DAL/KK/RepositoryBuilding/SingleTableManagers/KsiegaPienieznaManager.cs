/*
 * Fetches the KsiegaPieniezna entries tied to the cases already loaded. It uses the same pattern
 * as the other case-dependent managers, with Sprawy declared as the prerequisite table.
 */
using System;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.KKModels.Context;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.SingleTableManagers
{
    internal class KsiegaPienieznaManager :
        KKSprawaDependentSingleTableManagerBase<KKContext, KsiegaPieniezna>
    {
        public KsiegaPienieznaManager(Func<KKContext> contextFactoryMethod, IKKIncludeChecker<KsiegaPieniezna> includeChecker, bool disposeContext)
            : base(contextFactoryMethod, includeChecker, disposeContext)
        { }

        protected override KsiegaPieniezna[] Download(KKContext context)
        {
            // The case IDs are gathered by the base class from the loaded Sprawy rows, and only
            // KsiegaPieniezna entries for those cases are queried.
            var ids = GetIdSpraw();
            return this.GetDataByIdSpraw(ids, context.KsiegaPieniezna);
        }
        protected override Type[] GetDependencies()
        {
            // GetIdSpraw reads the case rows, so they must be loaded first.
            return new Type[] { typeof(Sprawy) };
        }
    }
}
