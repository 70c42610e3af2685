/*
 * Turns the raw instalment payments from the input into KMP repayment records. The records are
 * ordered by payment date and limited to those due on or before the working date. For each
 * payment, the type of the instalment being repaid is resolved through two lookups: from the
 * payment to its instalment, and from that instalment to the case instalment. The instalment type,
 * amounts and flags are then mapped onto a new record.
 */
using Ixnoria.TheOverlord.MoneyFlow.Engine.KomornikSQL.Enum;
using Ixnoria.TheOverlord.MoneyFlow.Engine.KomornikSQL.Interfaces;
using Ixnoria.TheOverlord.MoneyFlow.InternalDataContainers.KomornikKSQL;
using Ixnoria.TheOverlord.MoneyFlow.Logging;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KomornikSQL;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KomornikSQL
{
    internal class KSQLSplataRoszczenKmpProcessor : IKSQLSplataRoszczenKmpProcessor
    {
        private readonly ILogManager _logManager;

        public KSQLSplataRoszczenKmpProcessor(ILogManager logManager)
        {
            _logManager = logManager;
        }
        public List<KSQLSplataRoszczenKmp> Processing(KSQLSwiadczeniaInput inputData, DateTime dataPracy)
        {

            _logManager.Log($"", $"KSQLSplataRoszczenKmpProcessor", $"Processing()", 23);


            List<KSQLSplataRoszczenKmp> result = new List<KSQLSplataRoszczenKmp>();

            _logManager.Log($"", $"{nameof(KSQLSplataRoszczenKmpProcessor)}", $"Processing()", 26);

            // A payment is kept only if its principal or its interest is non-zero. The ordering is
            // by payment date, and OrderBy is stable, so payments made on the same date keep their
            // input order.
            var sortedRata = inputData.RataKsp.Where(x =>
                                                x.DataSplaty <= dataPracy
                                                && (x.SplataRaty != default(decimal)
                                                    || x.SplataOdsetek != default(decimal))).OrderBy(x => x.DataSplaty);

            _logManager.Log($"", $"{nameof(KSQLSplataRoszczenKmpProcessor)}", $"Processing()", 31);

            foreach (var item in sortedRata)
            {

                _logManager.Log($"ksp_ID{item.Id }", $"KSQLSplataRoszczenKmpProcessor", $"Processing()", 34);
                // If no instalment matches, FirstOrDefault yields the default id, and the next
                // lookup runs with that value.
                var rataSprawaId = inputData.Rata.Where(x => x.Id == item.IdRaty).Select(_ => _.IdRataSprawy).FirstOrDefault();

                // If no case instalment matches, the type falls back to 0, and that value is still
                // cast to the enum below.
                int splataNaleznosci = inputData.RataSprawa.Where(x => x.Id == rataSprawaId).Select(_ => _.TypRaty).FirstOrDefault();

                result.Add(AddSplataNaleznosci(item, splataNaleznosci));
            }

            _logManager.Log($"", $"{nameof(KSQLSplataRoszczenKmpProcessor)}", $"Processing()", 41);

            return result;
        }

        private KSQLSplataRoszczenKmp AddSplataNaleznosci(KSQLRataKsp splata, int typSplacanejRaty)
        {

            _logManager.Log($"", $"{nameof(KSQLSplataRoszczenKmpProcessor)}", $"AddSplataNaleznosci()", 46);

            // A payment with no IdKsp is marked as off-book.
            bool isPozaKsiega = !splata.IdKsp.HasValue;

            _logManager.Log($"", $"{nameof(KSQLSplataRoszczenKmpProcessor)}", $"Processing()", 49);

            // The amounts are rounded to two places with Math.Round's default to-even midpoint
            // rule, so 2.345 becomes 2.34. The amount, claim type and participant fields are left
            // null for later steps to fill.
            KSQLSplataRoszczenKmp splataRoszczenKmp = new KSQLSplataRoszczenKmp
            {
                DataWplaty = splata.DataSplaty,
                Kwota = Math.Round(splata.SplataRaty, 2),
                Odsetki = (Math.Round(splata.SplataOdsetek, 2)),
                IdKsp = splata.IdKsp,
                IdRaty = (int)splata.IdRaty,
                IdKwoty = null,
                TypKwoty = null,
                IdUczestnika = null,
                IsPozaKsiega = isPozaKsiega,
                NaliczoneOdsetki = splata.NaliczoneOdsetki,
                TypSplacanejRaty = (ERodzajRoszczeniaKmp)typSplacanejRaty
            };

            return splataRoszczenKmp;
        }
    }
}
