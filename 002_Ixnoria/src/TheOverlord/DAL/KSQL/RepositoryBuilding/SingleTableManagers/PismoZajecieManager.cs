/*
 * Loads PismoZajecie rows tied to already loaded KontoBankowe rows by matching IdKontaBankowego
 * against their IDs; the dependency list is overridden to name KontoBankowe.
 */
using System;
using System.Linq;

using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.SingleTableManagers
{
    internal class PismoZajecieManager : KSQLSprawaDependentSingleTableManagerBase<KSQLContext, PismoZajecie>
    {
        public PismoZajecieManager(Func<KSQLContext> contextFactoryMethod, IKSQLIncludeChecker<PismoZajecie> includeChecker, bool disposeContext) : base(contextFactoryMethod, includeChecker, disposeContext)
        {
        }
        protected override PismoZajecie[] Download(KSQLContext context)
        {
            // The filter keys here are the IDs of the loaded KontoBankowe rows, not case IDs.
            var dependency = GetSingleTableData<KontoBankowe>().GetEmptyArrayIfNull(x => x.ID);
            // GetData gets the same three query forms as the other managers: single ID, inclusive
            // range, and list, where the list form reads IdKontaBankowego.Value.
            var result = GetData(dependency, context.PismoZajecie, (set, id) => set.Where(x => x.IdKontaBankowego == id).ToArray(), (set, min, max) => set.Where(x => x.IdKontaBankowego >= min && x.IdKontaBankowego <= max).ToArray(), (set, arr) => set.Where(x => arr.Contains(x.IdKontaBankowego.Value)).ToArray());
            return result;
        }
        /// <summary>
        /// Lists KontoBankowe, the table that Download reads through GetSingleTableData.
        /// </summary>
        protected override Type[] GetDependencies()
        {
            return new[] { typeof(KontoBankowe) };
        }
    }
}
