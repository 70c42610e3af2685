/*
 * Loads only the Adresy rows referenced by already-loaded Osoby, Dluznicy and NumerRachunku data.
 * It gathers their permanent, temporary, business and account address IDs, keeps distinct positive
 * values and fetches those rows by primary key from the given context.
 */
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.KKModels.Context;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.SingleTableManagers
{
    internal class AdresyManager : KKSingleTableManagerBase<KKContext, Adresy>
    {
        public AdresyManager(Func<KKContext> contextFactoryMethod, IKKIncludeChecker<Adresy> includeChecker, bool disposeContext) : 
            base(contextFactoryMethod, includeChecker, disposeContext)
        {
            
        }

        protected override Adresy[] Download(KKContext context)
        {
            var osoby = GetSingleTableData<Osoby>().GetEmptyArrayIfNull();

            // A null foreign key becomes -1 so the later x > 0 filter drops it; zero or negative
            // IDs are dropped the same way.
            var osobyStalyAdres = osoby.Select(x => x.IdAdresStaly ?? -1);
            var osobyTymczasowyAdres = osoby.Select(x => x.IdAdresTymczasowy ?? -1);

            var dluznikAdresDzialalnosc = GetSingleTableData<Dluznicy>().GetEmptyArrayIfNull().Select(x => x.IdAdresDzialalnosc ?? -1);

            var numerRachunku = GetSingleTableData<NumerRachunku>().GetEmptyArrayIfNull().Select(x => x.IdAdres ?? -1);


            // Example: IdAdresStaly 5, IdAdresTymczasowy null, IdAdresDzialalnosc 5 and IdAdres 7
            // give 5, -1, 5, 7, which filtering and Distinct reduce to 5, 7.
            int[] idAdresu = osobyStalyAdres.Concat(osobyTymczasowyAdres).Concat(dluznikAdresDzialalnosc).Concat(numerRachunku).Where(x => x > 0).Distinct().ToArray();

            return GetDataByPrimaryKey(idAdresu, context.Adresy);
        }

        protected override Type[] GetDependencies()
        {
            return new Type[] { typeof(Osoby), typeof(Dluznicy), typeof(NumerRachunku) };
        }
    }
}
