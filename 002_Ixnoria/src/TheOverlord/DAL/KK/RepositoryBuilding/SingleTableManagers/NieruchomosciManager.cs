/*
 * Loads the Nieruchomosci rows referenced by the NieruchomosciWSprawie link rows already loaded.
 * The link table is declared as the dependency so those references exist before Download runs.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.KKModels.Context;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.SingleTableManagers
{
    internal class NieruchomosciManager :
        KKSingleTableManagerBase<KKContext, Nieruchomosci>
    {
        public NieruchomosciManager(Func<KKContext> contextFactoryMethod, IKKIncludeChecker<Nieruchomosci> includeChecker, bool disposeContext)
            : base(contextFactoryMethod, includeChecker, disposeContext)
        { }

        protected override Nieruchomosci[] Download(KKContext context)
        {
            // Link rows without a property reference are skipped before .Value is read, which
            // would otherwise throw. Duplicates collapse, so references 3, null, 3, 8 give the
            // keys [3, 8].
            var ids = this.GetSingleTableData<NieruchomosciWSprawie>().GetEmptyArrayIfNull().Where(x => x.IdNieruchomosci.HasValue).Select(x => x.IdNieruchomosci.Value).Distinct().ToArray();
            return this.GetDataByPrimaryKey(ids, context.Nieruchomosci);
        }

        protected override Type[] GetDependencies()
        {
            return new Type[] { typeof(NieruchomosciWSprawie) };
        }
    }
}
