/*
 * Applies recorded balance snapshots to the caller's claim and payment lists as of a working date,
 * changing those lists in place. For plain amounts, each snapshot overwrites the matching claims'
 * due date, amount and interest, moves the start of the interest period in force, and drops
 * payments up to the snapshot day. For installments, it overwrites one installment and removes
 * earlier installments and payments.
 */
using System;
using System.Collections.Generic;
using Ixnoria.TheOverlord.MoneyFlow.Engine.KomornikSQL.Interfaces;
using Ixnoria.TheOverlord.MoneyFlow.InternalDataContainers.KomornikKSQL;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KomornikSQL;
using System.Linq;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KomornikSQL
{
    internal class KSQLRozliczStanProcessor : IKSQLRozliczStanProcessor
    {
        public void Processing(KSQLStanKwoty[] stanKwoty, KSQLStanRaty[] stanRaty,
            List<KSQLRoszczenia> roszczenia, List<KSQLSplataRoszczen> splataRoszczen, 
            List<KSQLRoszczeniaKmp> roszczeniaKmp, List<KSQLSplataRoszczenKmp> splataRoszczenKmp, DateTime dataPracy)
        {
            if (stanKwoty.Length > 0)
            {
                // Only snapshots dated on or before dataPracy and not marked deleted (IdPracUsun
                // zero or null) count; sorting by date lets later snapshots overwrite earlier
                // ones.
                var stanKwot = stanKwoty.Where(x => x.Data <= dataPracy && (x.IdPracUsun == 0 || !x.IdPracUsun.HasValue))
                    .OrderBy(x => x.Data).ToList();

                StanKwotyProcessing(stanKwot, roszczenia, splataRoszczen);
            }

            if (stanRaty.Length > 0)
            {
                var stanKwot = stanRaty.Where(x => x.Data <= dataPracy && (x.IdPracUsun == 0 || !x.IdPracUsun.HasValue))
                    .OrderBy(x => x.Data).ToList();

                StanRatyProcessing(stanKwot, roszczeniaKmp, splataRoszczenKmp);
            }
        }


        private void StanRatyProcessing(List<KSQLStanRaty> stan, List<KSQLRoszczeniaKmp> roszczeniaKmp,
            List<KSQLSplataRoszczenKmp> splataRoszczenKmp)
        {
            foreach (var item in stan)
            {
                // Takes the last matching installment in list order whose due date is not after
                // the snapshot, not necessarily the latest date.
                var rata = roszczeniaKmp.Where(x =>
                        x.IdRataSprawy == item.IdRataSprawy && x.TerminPlatnosciRaty <= item.Data)
                    .LastOrDefault();

                if (rata == null)
                    continue;

                rata.TerminPlatnosciRaty = item.Data;
                rata.DataWyswietlaniaRaty = item.Data;
                rata.Kwota = item.Kwota;
                rata.Odsetki = item.Odsetki;

                splataRoszczenKmp.RemoveAll(x => x.TypSplacanejRaty == rata.RodzajRoszczeniaKmp && x.DataWplaty < item.Data);
                // The updated installment now falls due on item.Data, so the strict comparison
                // keeps it.
                roszczeniaKmp.RemoveAll(x =>
                    x.IdRataSprawy == item.IdRataSprawy && x.TerminPlatnosciRaty < item.Data);
            }
        }

        private void StanKwotyProcessing(IEnumerable<KSQLStanKwoty> stan, IEnumerable<KSQLRoszczenia> roszczenia,
            List<KSQLSplataRoszczen> splataRoszczen)
        {
            foreach (var item in stan)
            {
                foreach (var rosz in roszczenia.Where(x => x.IdKwoty == item.IdKwoty))
                {
                    // A null DataKoncowa marks an open-ended interest period.
                    var odsetki = rosz.OprocentowanieOdsetek.Where(x =>
                        x.DataPoczatkowa <= item.Data && (x.DataKoncowa == null || x.DataKoncowa >= item.Data)).FirstOrDefault();

                    // A snapshot on the 10th makes the claim fall due on the 11th.
                    rosz.TerminPlatnosciRaty = item.Data.AddDays(1);
                    rosz.Kwota = item.Kwota;
                    rosz.Odsetki = item.Odsetki;

                    if(odsetki != null)
                        odsetki.DataPoczatkowa = item.Data.AddDays(1);
                }

                // Subtracting a day removes payments dated before the day after the snapshot, so
                // same-day payments go too.
                splataRoszczen.RemoveAll(x => x.IdKwoty == item.IdKwoty && x.DataWplaty.AddDays(-1) < item.Data);
            }
        }

        /// <summary>
        /// List.Remove drops only the first equal entry for each item.
        /// </summary>
        private void RemoveSplaty(List<KSQLSplataRoszczen> splataRoszczen, IEnumerable<KSQLSplataRoszczen> toRemove)
        {
            foreach (var splata in toRemove)
            {
                splataRoszczen.Remove(splata);
            }
        }
    }
}
