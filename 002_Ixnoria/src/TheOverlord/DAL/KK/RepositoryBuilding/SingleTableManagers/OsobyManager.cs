/*
 * Works out which Osoby rows to fetch by collecting person ids from data already gathered for
 * other tables, then loads those rows from context.Osoby. In the Przydzial round the ids come only
 * from Konta. In every other round they are pooled from eight tables that refer to a person:
 * KsiegaPieniezna, Dluznicy, Wierzyciele, Pelnomocnicy, Trzeciodluznicy, Porta, PoprzedniKomornik
 * and KopertyZwrotki. GetDependencies names those eight tables and GetDependenciesForRound names
 * Konta for Przydzial, matching the two branches of Download.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Data;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.KKModels.Context;
using Ixnoria.TheOverlord.DAL.KK.KKModelsPRZ;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.SingleTableManagers
{
    internal class OsobyManager : KKSingleTableManagerBase<KKContext, Osoby>
    {
        public OsobyManager(Func<KKContext> contextFactoryMethod, IKKIncludeChecker<Osoby> includeChecker, bool disposeContext)
            : base(contextFactoryMethod, includeChecker, disposeContext)
        {
        }

        protected override Osoby[] Download(KKContext context)
        {
            int currentRoundNumber = GetCurrentRoundNumber();
            if (currentRoundNumber == (int) KKRepositoryConfig.ProcessingRound.Przydzial)
            {
                // Null IdOsoba values are dropped here, but duplicates are not removed, so the
                // same id can be passed on more than once.
                int[] idOsoby = GetSingleTableData<Konta>().GetEmptyArrayIfNull().Select(x => x.IdOsoba).Where(x => x.HasValue).Select(x => x.Value).ToArray();
                return GetDataByPrimaryKey(idOsoby, context.Osoby);
            }

            // A missing foreign key becomes -1 so that every source yields plain ints; the x > 0
            // filter below then discards it along with any zero or negative key.
            IEnumerable<int> idOsobyWplacajacych = GetSingleTableData<KsiegaPieniezna>().GetEmptyArrayIfNull().Select(x => x.IdOsobaWplacajaca ?? -1);
            IEnumerable<int> idOsobyDluznikow = GetSingleTableData<Dluznicy>().GetEmptyArrayIfNull().Select(x => x.IdOsoba ?? -1);
            IEnumerable<int> idOsobyWierzcieli = GetSingleTableData<Wierzyciele>().GetEmptyArrayIfNull().Select(x => x.IdOsoba ?? -1);
            IEnumerable<int> idOsobyPelnomocnikow = GetSingleTableData<Pelnomocnicy>().GetEmptyArrayIfNull().Select(x => x.IdOsoba ?? -1);
            IEnumerable<int> idOsobyTrzecioDluznikow = GetSingleTableData<Trzeciodluznicy>().GetEmptyArrayIfNull().Select(x => x.IdOsoba ?? -1);
            IEnumerable<int> idOsobyPosrednikowPorty = GetSingleTableData<Porta>().GetEmptyArrayIfNull().Select(x => x.IdOsoba ?? -1);
            IEnumerable<int> idOsobyPoprzednichKomornikow = GetSingleTableData<PoprzedniKomornik>().GetEmptyArrayIfNull().Select(x => x.IdOsoba ?? -1);
            IEnumerable<int> idOdbiorcowKopert = GetSingleTableData<KopertyZwrotki>().GetEmptyArrayIfNull().Select(x => x.IdOdbiorca ?? -1);
            // Distinct collapses a person who appears in several roles. For example, Dluznicy
            // gives 5 and Wierzyciele gives 5 and a null, so 5, 5, -1 becomes 5, -1 and then just
            // 5.
            int[] idOsob = idOsobyWplacajacych
                .Concat(idOsobyDluznikow)
                .Concat(idOsobyWierzcieli)
                .Concat(idOsobyPelnomocnikow)
                .Concat(idOsobyTrzecioDluznikow)
                .Concat(idOsobyPosrednikowPorty)
                .Concat(idOsobyPoprzednichKomornikow)
                .Concat(idOdbiorcowKopert)
                .Distinct().Where(x => x > 0).ToArray();
            Osoby[] osoby = GetDataByPrimaryKey(idOsob, context.Osoby);
            return osoby;
        }

        /// <summary>
        /// Lists the same eight tables that Download reads outside Przydzial; Konta is left out
        /// here and declared per round below.
        /// </summary>
        protected override Type[] GetDependencies()
        {
            Type[] typy =
            {
                typeof (KsiegaPieniezna),
                typeof (Dluznicy),
                typeof (Wierzyciele),
                typeof (Pelnomocnicy),
                typeof (Trzeciodluznicy),
                typeof (Porta),
                typeof (PoprzedniKomornik),
                typeof (KopertyZwrotki),
            };
            return typy;
        }

        /// <summary>
        /// Ties Konta to the Przydzial round, the only round in which Download reads Konta.
        /// </summary>
        protected override TypeKey[] GetDependenciesForRound()
        {
            TypeKey[] zaleznosci = new[]
            {
                new TypeKey(typeof (Konta), (int) KKRepositoryConfig.ProcessingRound.Przydzial),
            };
            return zaleznosci;
        }
    }
}
