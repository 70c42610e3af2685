/*
 * Loads the OprocentowaniaIndywidualne rows whose IdRoszczenie matches an ID of the already loaded
 * Roszczenia rows. GetDependencies names Roszczenia as the table Download relies on. The base
 * GetData is given three filters over the set and decides how to apply them.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.KKModels.Context;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.SingleTableManagers
{
    internal class OprocentowaniaIndywidualneManager : KKSingleTableManagerBase<KKContext, OprocentowaniaIndywidualne>
    {
        public OprocentowaniaIndywidualneManager(Func<KKContext> contextFactoryMethod, IKKIncludeChecker<OprocentowaniaIndywidualne> includeChecker, bool disposeContext) : base(contextFactoryMethod, includeChecker, disposeContext)
        {
        }

        protected override OprocentowaniaIndywidualne[] Download(KKContext context)
        {
            // These IDs are deduplicated but not filtered for positive values.
            var idRoszczenia = GetSingleTableData<Roszczenia>().GetEmptyArrayIfNull().Select(x => x.ID).Distinct()
                .ToArray();

            // The three filters match one id, an inclusive min–max range, or a list of ids. A null
            // IdRoszczenie matches none of them: lifted comparisons with null are false, and the
            // list filter checks HasValue.
            var dataArray = GetData(idRoszczenia, context.OprocentowaniaIndywidualne, (set, id) => set.Where(x => x.IdRoszczenie == id).ToArray(),
                (set, min, max) => set.Where(x => x.IdRoszczenie >= min && x.IdRoszczenie <= max).ToArray(), (set, arr) => set.Where(x => x.IdRoszczenie.HasValue && arr.Contains(x.IdRoszczenie.Value)).ToArray());

            return dataArray;
        }

        protected override Type[] GetDependencies()
        {
            return new[] { typeof(Roszczenia) };
        }
    }
}
