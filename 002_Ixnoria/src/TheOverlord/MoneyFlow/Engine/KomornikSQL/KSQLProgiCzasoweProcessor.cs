/*
 * Builds the ascending list of dates on which a case's interest and balances must be recalculated,
 * up to the working date. Each Processing overload gathers candidate dates from claims and
 * repayments. For interest-bearing claims it also gathers rate-table change dates through
 * AddDatyOprocentowania. It then fixes a lower bound min and keeps only dates between min and an
 * upper limit. The first overload handles KSQL claims and appends the day after the working date;
 * the second handles Kmp claims, stops at the working date itself and adds alimony-specific dates.
 */
using Ixnoria.TheOverlord.MoneyFlow.Engine.Common;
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
    /// <summary>
    /// Its own fields hold no per-call state, so one instance can serve repeated Processing calls.
    /// </summary>
    internal class KSQLProgiCzasoweProcessor : IKSQLProgiCzasoweProcessor
    {
        private readonly ILogManager _logManager;
        private readonly SwiadczeniaHelper _helper;

        public KSQLProgiCzasoweProcessor(ILogManager logManager)
        {
            // The helper is created here rather than injected; only the Kmp overload uses it, to
            // build alimony dates.
            _helper = new SwiadczeniaHelper();
            _logManager = logManager;
        }

        /// <summary>
        /// Returns dates from min up to the day after dataPracy. Example: with dataPracy on day D,
        /// the earliest interest start at D-30 and a repayment at D-40, min becomes D-40, a rate
        /// change at D-50 is dropped and D+1 is appended.
        /// </summary>
        public List<DateTime> Processing(List<KSQLOprocentowanie> oprocentowanie, List<KSQLRoszczenia> roszczenia, List<KSQLSplataRoszczen> splataRoszcen, DateTime dataPracy, KSQLTypyOdsetek[] typyOdsetek)
        {
            _logManager.Log("1.1", "Processing->Start");

            var tmpListRet = new List<DateTime>();
            // min stays at dataPracy when there are no interest-bearing claims and no repayments,
            // so only dates from dataPracy to the next day survive the filter.
            DateTime min = dataPracy;

            List<DateTime> minList = new List<DateTime>();

            _logManager.Log("1.2", "Processing->Start");

            var oprocentowaneRoszczenia = roszczenia.Where(x => x.IsOprocentowane).ToList();

            if (oprocentowaneRoszczenia.Count != 0)
            {
                _logManager.Log("1.2.1", "Processing->S1 >> roszczenia:oprocentowanie");

                foreach (var item in oprocentowaneRoszczenia)
                {
                    _logManager.Log("1.3." + item.IdKwoty.ToString(), "roszczenie:tmpList:oprocentowanie");

                    //Dodaj oprocentowanie roszczenia
                    minList.AddRange(item.OprocentowanieOdsetek.Select(x => x.DataPoczatkowa));
                    // An end date is shifted one day forward so the day after an interest period
                    // closes becomes a boundary.
                    minList.AddRange(item.OprocentowanieOdsetek.Where(x => x.DataKoncowa.HasValue).Select(x => x.DataKoncowa.Value.AddDays(1)));

                    //Dodaj terminy płatności
                    minList.Add(item.TerminPlatnosciRaty);
                }

                _logManager.Log("1.4", "Processing->Start");

                // min is replaced, not compared, so it can end up later than dataPracy when every
                // collected date is later; the filter then keeps only the appended next day.
                if (minList.Count != 0)
                {
                    _logManager.Log("1.4.1", "S90_6_B");

                    //Przypisz nową min
                    min = minList.OrderBy(x => x).Select(x => x).First();
                }
            }

            _logManager.Log("1.5", "Processing->Start");

            //Sprawa z KSQL ma podział na roszczenia
            if (splataRoszcen.Any())
            {
                _logManager.Log("1.5.1", "Processing->S85 >> SR.Any()");

                // Repayments can only lower min: the earliest payment date replaces the
                // interest-based bound only when it is earlier.
                DateTime minSplata = splataRoszcen.OrderBy(x => x.DataWplaty).Select(x => x.DataWplaty).First();

                if (minSplata < min)
                {
                    _logManager.Log("S81_8", "Processing->S85 >> SR.Any()");

                    min = minSplata;
                }
            }

            _logManager.Log("1.S84", "Processing->Start");

            foreach (var item in oprocentowaneRoszczenia)
            {
                _logManager.Log("S84_2." + item.IdKwoty.ToString(), "Processing->Start");

                 // Rate-table dates are taken here without the one-day shift used for Kmp cases.
                 tmpListRet.AddRange(AddDatyOprocentowania(item, oprocentowanie, typyOdsetek));
            }

            _logManager.Log("S83_4", "Processing->Start");

            // Due dates come from every claim, not only interest-bearing ones, but dates before
            // min are removed below.
            tmpListRet.AddRange(roszczenia.Select(x => x.TerminPlatnosciRaty));
            tmpListRet.AddRange(splataRoszcen.Select(x => x.DataWplaty));
            tmpListRet.AddRange(minList);

            _logManager.Log("S2", "Processing->Start");

            // Ordering uses the calendar date while Distinct compares full DateTime values, so two
            // entries on the same day with different times both remain.
            var finalList = tmpListRet.OrderBy(x => x.Date).Distinct().ToList();

            tmpListRet = finalList.Where(x => x <= dataPracy.AddDays(1)).Where(x => x >= min).ToList();

            // The day after dataPracy is appended after filtering so the list always ends with a
            // closing boundary; Sort then orders by full DateTime value.
            tmpListRet.Add(dataPracy.AddDays(1));

            _logManager.Log("1.8", "Processing->Start");

            tmpListRet.Sort();

            _logManager.Log("1.9", "Processing->End");

            return tmpListRet;
        }

        /// <summary>
        /// In this Kmp variant the upper limit is dataPracy itself, interest end dates are taken
        /// without the extra day, and rate-table dates come in one day earlier.
        /// </summary>
        public List<DateTime> Processing(List<KSQLOprocentowanie> oprocentowanie, DateTime dataPracy, List<KSQLRoszczeniaKmp> roszczeniaKmp, List<KSQLSplataRoszczenKmp> splataRoszczenKmp, KSQLTypyOdsetek[] typyOdsetek)
        {
            var tmpListRet = new List<DateTime>();

            _logManager.Log("1.15", "Processing->Start");

            DateTime min = dataPracy;

            List<DateTime> minList = new List<DateTime>();

            _logManager.Log("1.16", "Processing->Start");

            var oprocentowaneRoszczeniaKmp = roszczeniaKmp.Where(x => x.IsOprocentowane).ToList();

            _logManager.Log("1.16.1", "Processing->Start");

            foreach (var item in oprocentowaneRoszczeniaKmp)
            {
                _logManager.Log("1.16.2" + item.IdKwoty.ToString(), "Processing->Start");

                tmpListRet.AddRange(AddDatyOprocentowania(item, oprocentowanie, typyOdsetek, true));

                minList.AddRange(item.OprocentowanieOdsetek.Select(x => x.DataPoczatkowa));
                minList.AddRange(item.OprocentowanieOdsetek.Where(x => x.DataKoncowa.HasValue).Select(x => x.DataKoncowa.Value));
            }

            // Due dates of all claims and all repayment dates join minList, so min below is the
            // earliest of all of them, unlike the first overload, where repayments only lower an
            // interest-based bound.
            minList.AddRange(roszczeniaKmp.Select(x => x.TerminPlatnosciRaty));
            minList.AddRange(splataRoszczenKmp.Select(x => x.DataWplaty));

            var datyWyplatyAlimentowWRoku = splataRoszczenKmp.Where(x => x.TypSplacanejRaty == ERodzajRoszczeniaKmp.AlimentyZwykle);

            _logManager.Log("1.17", "Processing->Start");

            //Sprawa z .NET ma jedno roszczenie
            if (datyWyplatyAlimentowWRoku.Count() > 0)
            {
                _logManager.Log("1.17.1", "Processing->Start");

                // The day of month is taken from the last matching claim in list order.
                int? ostatniWyplatyZAlimenty = roszczeniaKmp.Where(x => x.RodzajRoszczeniaKmp == ERodzajRoszczeniaKmp.AlimentyZwykle).Select(x => x.TerminPlatnosciRaty.Day).LastOrDefault();
                int? ostatniWyplatyZFal = roszczeniaKmp.Where(x => x.RodzajRoszczeniaKmp == ERodzajRoszczeniaKmp.FAL).Select(x => x.TerminPlatnosciRaty.Day).LastOrDefault();

                _logManager.Log("1.17.2", "Processing->Start");

                // When FAL falls later in the month than ordinary alimony, each ordinary-alimony
                // repayment adds that month's alimony due day. Example: with alimony due on day
                // 10, FAL on day 25 and a repayment made on day 18, day 10 of the same month and
                // year is added.
                if (ostatniWyplatyZAlimenty != null
                    && ostatniWyplatyZFal != null
                    && ostatniWyplatyZFal > ostatniWyplatyZAlimenty)
                {
                    foreach (var item in datyWyplatyAlimentowWRoku)
                    {
                        _logManager.Log("1.17.3" + item.IdKwoty, "Processing->Start");

                        minList.Add(_helper.CreateDate(item.DataWplaty.Year, item.DataWplaty.Month, ostatniWyplatyZAlimenty.Value));
                    }
                }
            }

            _logManager.Log("1.18", "Processing->Start");

            // min becomes the earliest collected date; rate-table dates from AddDatyOprocentowania
            // are not in minList, so earlier ones are cut by the filter.
            if (minList.Any())
            {
                _logManager.Log("1.18", "Processing->Start");

                var minSplata = minList.OrderBy(x => x).Select(x => x).First();

                min = minSplata;
            }

            tmpListRet.AddRange(minList);

            _logManager.Log("1.19", "Processing->Start");

            tmpListRet = tmpListRet.Distinct().ToList();
            // dataPracy is added so the working date is always present as the last boundary.
            tmpListRet.Add(dataPracy);

            _logManager.Log("1.20", "Processing->Start");

            // Sorting by calendar date only keeps input order for entries that share a day.
            tmpListRet = tmpListRet.Where(x => x <= dataPracy)
                .Where(x => x >= min)
                .OrderBy(x => x.Date)
                .ToList();

            _logManager.Log("1.21", "Processing->Start");

            return tmpListRet;
        }

        /// <summary>
        /// Returns the rate-table DataOd values for each interest type used by the claim; several
        /// entries of one type repeat the same dates, and the callers remove duplicates.
        /// </summary>
        private List<DateTime> AddDatyOprocentowania(KSQLRoszczenia roszczenie, List<KSQLOprocentowanie> oprocentowanie, KSQLTypyOdsetek[] typyOdsetek, bool sprawaKmp = false)
        {
            _logManager.Log("1.12", "Processing->Start");

            List<DateTime> tmpListRet = new List<DateTime>();

            foreach (var item in roszczenie.OprocentowanieOdsetek)
            {
                _logManager.Log("1.13." + item.Id, "AddDatyOprocentowania->Start");

                if (sprawaKmp)
                {
                    _logManager.Log("2", "AddDatyOprocentowania->Start");

                    // In Kmp cases each rate change date is moved one day back, so the day before
                    // a new rate applies becomes the boundary.
                    tmpListRet.AddRange(oprocentowanie.Where(x => x.RodzajOprocentowania == item.TypOdsetek).Select(x => x.DataOd.AddDays(-1)));
                }
                else
                {
                    _logManager.Log("1", "AddDatyOprocentowania->Start");

                    tmpListRet.AddRange(oprocentowanie.Where(x => x.RodzajOprocentowania == item.TypOdsetek).Select(x => x.DataOd));

                    //Jeżeli ustawiono odsetki maksymalne, dodaj datę 7, aby algorytm wiedział kiedy wykonywać przeliczenie
                    if (item.Maksymalne != 0)
                    {
                        _logManager.Log("1.15", "AddDatyOprocentowania->Start");

                        // The rate type numbered 7 is found by its number and its Ident is matched
                        // against rate rows; if no such type exists, FirstOrDefault yields the
                        // default Ident and only rows of that kind are added.
                        var tmpTypOdsetek = typyOdsetek.Where(x => x.Numer == 7).Select(x => x.Ident).FirstOrDefault();

                        _logManager.Log("1.16", "Processing->S1 >> roszczenia:oprocentowanie");

                        tmpListRet.AddRange(oprocentowanie.Where(x => x.RodzajOprocentowania == tmpTypOdsetek).Select(x => x.DataOd));
                    }

                    _logManager.Log("1.17", "AddDatyOprocentowania->Start");

                    //Jeżeli ustawiono odsetki maksymalne za opóźnienie, koniecznie dodaj datę 8, aby algorytm wiedział kiedy wykonywać przeliczenie
                    if (item.MaksymalneZaOpoznienie != 0)
                    {
                        _logManager.Log("1.17.1", "AddDatyOprocentowania->Start");

                        // Same lookup for type number 8, used only when MaksymalneZaOpoznienie is
                        // set; the Kmp branch adds neither of these extra types.
                        var tmpTypOdsetek = typyOdsetek.Where(x => x.Numer == 8).Select(x => x.Ident).FirstOrDefault();

                        _logManager.Log("1.17.2", "AddDatyOprocentowania->Start");

                        tmpListRet.AddRange(oprocentowanie.Where(x => x.RodzajOprocentowania == tmpTypOdsetek).Select(x => x.DataOd));
                    }
                }
            }

            _logManager.Log("1.18", "AddDatyOprocentowania->End");

            return tmpListRet;
        }
    }
}
