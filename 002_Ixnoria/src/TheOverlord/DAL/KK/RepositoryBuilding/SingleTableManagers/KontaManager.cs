/*
 * Loads the Konta rows for the current working set by merging two queries. One matches rows whose
 * IdOsoba belongs to already loaded Osoby records, and the other goes through GetDataByIdSpraw
 * using the ids returned by GetIdSpraw. Rows found by both queries are kept only once.
 */
extern alias TO;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.KKModels.Context;
using EntityState = TO::Microsoft.EntityFrameworkCore.EntityState;
using KKOsoby = Ixnoria.TheOverlord.DAL.KK.KKModels.Osoby;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;
using Ixnoria.Utils.ExtensionMethods;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.SingleTableManagers
{
    internal class KontaManager : KKSprawaDependentSingleTableManagerBase<KKContext, Konta>
    {
        public KontaManager(Func<KKContext> contextFactoryMethod, IKKIncludeChecker<Konta> includeChecker,
            bool disposeContext) : base(contextFactoryMethod, includeChecker, disposeContext)
        {
        }

        protected override Konta[] Download(KKContext context)
        {
            // Appending -1 guarantees at least one id, so when no Osoby are loaded the array is
            // {-1} rather than empty. Distinct keeps -1 or any real id from repeating.
            var ids = GetSingleTableData<KKOsoby>().GetEmptyArrayIfNull().Select(x => x.ID).Concat((-1).TurnIntoArray())
                .Distinct().ToArray();

            var queryKonta1 = GetData(ids, context.Konta, (set, id) => set.Where(konto => konto.IdOsoba == id).ToArray(),
                (set, min, max) => set.Where(konto => konto.IdOsoba >= min && konto.IdOsoba <= max).ToArray(),
                (set, arr) => set.Where(konto => arr.Contains(konto.IdOsoba.Value)).ToArray());


            int[] idSprawArr = GetIdSpraw();
            var differentOsoba = GetDataByIdSpraw(idSprawArr, context.Konta);

            // ToLookup on ID followed by First keeps one row per ID. For example, a Konto with ID
            // 7 returned by both queries appears once, taken from the IdOsoba-based results
            // because they come first in the Concat.
            var differentKonta = queryKonta1.Concat(differentOsoba).ToLookup(x => x.ID)
                .Select(x => x.First()).ToArray();
            var result = differentKonta;

            return result;
        }

        /// <summary>
        /// Osoby and Sprawy are listed because the identifiers used here are read from
        /// them.
        /// </summary>
        protected override Type[] GetDependencies()
        {

            return new[] { typeof(KKOsoby), typeof(Sprawy) };
        }
    }
}
