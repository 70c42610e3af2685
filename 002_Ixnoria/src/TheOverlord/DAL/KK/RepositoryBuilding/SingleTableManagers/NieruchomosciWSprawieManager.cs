/*
 * Loads the NieruchomosciWSprawie rows whose IdDluznik matches an ID of the Dluznicy rows already
 * loaded, which is why Dluznicy is the declared dependency. Instead of a primary-key lookup, it
 * passes GetData three query shapes.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.KKModels.Context;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.SingleTableManagers
{
    internal class NieruchomosciWSprawieManager :
        KKSingleTableManagerBase<KKContext, NieruchomosciWSprawie>
    {
        public NieruchomosciWSprawieManager(Func<KKContext> contextFactoryMethod, IKKIncludeChecker<NieruchomosciWSprawie> includeChecker, bool disposeContext)
            : base(contextFactoryMethod, includeChecker, disposeContext)
        { }

        protected override NieruchomosciWSprawie[] Download(KKContext context)
        {
            // Distinct keeps each debtor ID only once, so the IDs 4, 4, 9 become [4, 9].
            var ids = this.GetSingleTableData<Dluznicy>().GetEmptyArrayIfNull().Select(x => x.ID).Distinct().ToArray();
            // The three lambdas filter by a single ID, by an inclusive min-to-max range, and by
            // membership in an explicit array. Which one runs is decided inside GetData.
            var data = this.GetData(
                        ids,
                        context.NieruchomosciWSprawie,
                        (set, id) => set.Where(x => x.IdDluznik == id).ToArray(),
                        (set, min, max) => set.Where(x => min <= x.IdDluznik && x.IdDluznik <= max).ToArray(),
                        (set, arr) => set.Where(x => arr.Contains(x.IdDluznik.Value)).ToArray());
            return data;
        }

        protected override Type[] GetDependencies()
        {
            return new Type[] { typeof(Dluznicy) };
        }
    }
}
