/*
 * Loads the KopertyZwrotki rows whose primary keys match the ID values of the
 * KopertyZwrotkiCzynnosci rows already loaded. That is why KopertyZwrotkiCzynnosci is declared as
 * its only dependency.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.KKModels.Context;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.SingleTableManagers
{
    internal class KopertyZwrotkiManager :
        KKSingleTableManagerBase<KKContext, KopertyZwrotki>
    {
        public KopertyZwrotkiManager(Func<KKContext> contextFactoryMethod, IKKIncludeChecker<KopertyZwrotki> includeChecker, bool disposeContext)
            : base(contextFactoryMethod, includeChecker, disposeContext)
        { }

        protected override KopertyZwrotki[] Download(KKContext context)
        {
            // A missing set of loaded rows becomes an empty array so Select never sees null.
            // Duplicate IDs are dropped, so rows with IDs 5, 5, 7 give the keys [5, 7].
            var ids = this.GetSingleTableData<KopertyZwrotkiCzynnosci>().GetEmptyArrayIfNull().Select(x => x.ID).Distinct().ToArray();
            return this.GetDataByPrimaryKey(ids, context.KopertyZwrotki);
        }

        protected override Type[] GetDependencies()
        {
            return new Type[] { typeof(KopertyZwrotkiCzynnosci) };
        }
    }
}
