/*
 * Fetches only the DodatkoweDaneOsob rows referenced by already-loaded Osoby, collecting their
 * IdDodatkoweDaneOsob values and looking them up by primary key.
 */
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.KKModels.Context;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.SingleTableManagers
{
    internal class DodatkoweDaneOsobManager : KKSingleTableManagerBase<KKContext, DodatkoweDaneOsob>
    {
        public DodatkoweDaneOsobManager(Func<KKContext> contextFactoryMethod, IKKIncludeChecker<DodatkoweDaneOsob> includeChecker, bool disposeContext) : 
            base(contextFactoryMethod, includeChecker, disposeContext)
        {
        }

        protected override DodatkoweDaneOsob[] Download(KKContext context)
        {
            // Null keys map to -1 and, like zero or negative IDs, are removed by the x > 0 filter;
            // for example, 3, null, 3 becomes the single ID 3.
            var osobyDlDodatkoweDane = GetSingleTableData<Osoby>().GetEmptyArrayIfNull().Select(x => x.IdDodatkoweDaneOsob ?? -1).Where(x => x > 0).Distinct().ToArray();

            return GetDataByPrimaryKey(osobyDlDodatkoweDane, context.DodatkoweDaneOsob);
        }

        protected override Type[] GetDependencies()
        {
            return new Type[] { typeof(Osoby) };
        }
    }
}
