/*
 * Loads scanned-document rows that belong to records of three other tables. It takes the IDs of
 * those already-loaded records, pairs each table with its Typ value from the helper, and queries
 * the document set once per table. The three result arrays are then joined into one.
 * GetDependencies names the same three tables that Download reads through GetSingleTableData.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModelsSkandok;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Helpers;
using Optional.Collections;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.SingleTableManagers
{
    internal class SkanowaneDokumentyManager : KSQLSingleTableManagerBase<KSQLContextSkandok, SkanowaneDokumenty>
    {
        private readonly SkanowaneDokumentyHelper _helper;

        public SkanowaneDokumentyManager(Func<KSQLContextSkandok> contextFactoryMethod, IKSQLIncludeChecker<SkanowaneDokumenty> includeChecker, bool disposeContext) : base(contextFactoryMethod, includeChecker, disposeContext)
        {
            _helper = new SkanowaneDokumentyHelper();
        }

        /// <summary>
        /// Results come in a fixed order: Czynnosc documents first, then Tytul, then AdresatPisma.
        /// </summary>
        protected override SkanowaneDokumenty[] Download(KSQLContextSkandok context)
        {
            var idCzynnosc = GetSingleTableData<KSQLModels.Czynnosc>().GetEmptyArrayIfNull(x => x.ID);
            var idTytul = GetSingleTableData<KSQLModels.Tytul>().GetEmptyArrayIfNull(x => x.ID);
            var idAdresatPisma = GetSingleTableData<KSQLModels.AdresatPisma>().GetEmptyArrayIfNull(x => x.ID);

            // A document row points at its owner through IdWlas, and Typ says which table that ID
            // belongs to, so the same IdWlas value can appear under different types.
            var czynnoscType = _helper.GetType<KSQLModels.Czynnosc>();
            var tytulType = _helper.GetType<KSQLModels.Tytul>();
            var adresatPismaType = _helper.GetType<KSQLModels.AdresatPisma>();

            var czynnoscDokumenty = DownloadDokumentyOfType(context, czynnoscType, idCzynnosc);
            var tytulDokumenty = DownloadDokumentyOfType(context, tytulType, idTytul);
            var adresatPismaDokumenty = DownloadDokumentyOfType(context, adresatPismaType, idAdresatPisma);

            var result = czynnoscDokumenty.Concat(tytulDokumenty).Concat(adresatPismaDokumenty).ToArray();

            return result;
        }

        protected override Type[] GetDependencies()
        {
            return new[]
            {
                typeof(KSQLModels.Czynnosc),
                typeof(KSQLModels.Tytul),
                typeof(KSQLModels.AdresatPisma)
            };
        }

        private SkanowaneDokumenty[] DownloadDokumentyOfType(KSQLContextSkandok context, int typ, int[] idWlas)
        {
            // Each of the three query shapes handed to GetData filters on both Typ and IdWlas: one
            // for a single owner ID, one for an inclusive min..max range, and one for an explicit
            // ID list.
            var data = GetData(idWlas, context.SkanowaneDokumenty, (set, id) => set.Where(x => x.IdWlas == id && x.Typ == typ).ToArray(), (set, min, max) => set.Where(x => x.Typ == typ && x.IdWlas >= min && x.IdWlas <= max).ToArray(), (set, arr) => set.Where(x => x.Typ == typ && arr.Contains(x.IdWlas)).ToArray());
            return data;
        }
    }
}
