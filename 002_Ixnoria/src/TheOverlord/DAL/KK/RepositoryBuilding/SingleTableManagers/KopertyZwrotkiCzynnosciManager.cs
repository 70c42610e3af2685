/*
 * Loads the KopertyZwrotkiCzynnosci rows whose IdCzynnosci matches the ID of a Czynnosci record
 * already held by the manager. That is why Czynnosci is listed as its only dependency.
 */
extern alias TO;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.KKModels.Context;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;
using Ixnoria.Utils.ExtensionMethods;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.SingleTableManagers
{
    internal class KopertyZwrotkiCzynnosciManager : KKSingleTableManagerBase<KKContext, KopertyZwrotkiCzynnosci>
    {
        public KopertyZwrotkiCzynnosciManager(Func<KKContext> contextFactoryMethod,
            IKKIncludeChecker<KopertyZwrotkiCzynnosci> includeChecker, bool disposeContext) : base(contextFactoryMethod,
            includeChecker, disposeContext)
        {
        }

        protected override KopertyZwrotkiCzynnosci[] Download(KKContext context)
        {
            // GetEmptyArrayIfNull turns a missing Czynnosci result into an empty sequence, and
            // Distinct drops repeated IDs before they reach GetData.
            var ids = GetSingleTableData<Czynnosci>().GetEmptyArrayIfNull().Select(x => x.ID).Distinct().ToArray();

            // The three lambdas express the same filter as an equality on one id, an inclusive
            // min-max range, and a membership test on an id array. Each one returns the matching
            // rows as an array.
            var queryKonta1 = GetData(ids, context.KopertyZwrotkiCzynnosci,
                (set, id) => set.Where(datoteka => datoteka.IdCzynnosci == id).ToArray(),
                (set, min, max) => set.Where(datoteka => datoteka.IdCzynnosci >= min && datoteka.IdCzynnosci <= max)
                    .ToArray(),
                (set, arr) => set.Where(datoteka => arr.Contains(datoteka.IdCzynnosci)).ToArray());

            var result = queryKonta1;

            return result;
        }

        protected override Type[] GetDependencies()
        {
            return new[] { typeof(Czynnosci) };
        }
    }
}
