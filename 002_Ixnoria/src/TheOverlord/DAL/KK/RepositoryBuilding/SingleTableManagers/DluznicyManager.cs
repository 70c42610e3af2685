/*
 * Loads Dluznicy rows reached in two ways: rows tied to the case IDs from GetIdSpraw, and rows
 * whose IDs appear as IdDluznik in already-loaded KsiegaPieniezna data. The two result sets are
 * merged and deduplicated by ID, so a row found through both paths appears once.
 */
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.KKModels.Context;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.SingleTableManagers
{
    internal class DluznicyManager : KKSprawaDependentSingleTableManagerBase<KKContext, Dluznicy>
    {
        public DluznicyManager(Func<KKContext> contextFactoryMethod, IKKIncludeChecker<Dluznicy> includeChecker, bool disposeContext) : 
            base(contextFactoryMethod, includeChecker, disposeContext)
        {
        }

        protected override Dluznicy[] Download(KKContext context)
        {
            var idSpraw = GetIdSpraw();
            // Null IdDluznik entries are skipped and repeated IDs removed before the primary-key
            // lookup.
            var idDluznikow = GetSingleTableData<KsiegaPieniezna>().GetEmptyArrayIfNull().Where(x => x.IdDluznik != null).Select(x => x.IdDluznik.Value).Distinct().ToArray();

            var downloaded = GetDataByIdSpraw(idSpraw, context.Dluznicy);
            var additional = GetDataByPrimaryKey(idDluznikow, context.Dluznicy);

            return additional.Concat(downloaded).DistinctByID(x => x.ID).ToArray();
        }

        protected override Type[] GetDependencies()
        {
            return new Type[] { typeof(Sprawy), typeof(KsiegaPieniezna) };
        }
    }
}
