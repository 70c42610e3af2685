/*
 * Builds the dated list of alimony claim entries for an enforcement case up to a report date, as
 * RoszczeniaOdsetki records. WyliczRoszczeniaAlimentacyjne is the public entry point. It first
 * expands regular alimony claims into monthly installments, one time interval at a time. It then
 * adds NFAL (Typ 18), UWW (Typ 16) and ZUS benefit installments and nets each kind against the
 * alimony of the same month, after which it drops duplicates and over-covered installments. Last,
 * it adds lump-sum claims and the opening arrears balance. Every step reads and replaces the
 * instance list _roszczeniaAlimentacyjne, and several share the scratch fields _dataRoszczenia,
 * _terminRoszczenia and _kwota, so the steps depend on running in this order on one instance.
 */
using Ixnoria.TheOverlord.MoneyFlow.Engine.Common;
using System.Linq;
using System;
using System.Collections.Generic;
using Ixnoria.TheOverlord.MoneyFlow.InternalDataContainers.KancelariaKomornika;
using MoneyFlowLib.InternalDataContainers.KancelariaKomornika;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Utils.ExtensionMethods;
using System.Windows;
using Ixnoria.Utils;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika
{
    /// <summary>
    /// Holds the result list and the scratch state passed between steps. The list is a field that
    /// starts empty only at construction, so a call adds to whatever the instance already holds.
    /// </summary>
    internal class KKRoszczeniaAlimentacyjneEngine
    {
        private readonly SwiadczeniaHelper _helper;
        /// <summary>
        /// Treats claims with the same calendar date and the same due day as one claim; see
        /// GetDuplikatyDecyzjiEqualityComparer.
        /// </summary>
        private readonly UniversalEqualityComparer<KKRoszczenia> _duplikatyDecyzjiEqualityComparer;
        private List<RoszczeniaOdsetki> _roszczeniaAlimentacyjne = new();
        /// <summary>
        /// True while the next month built for a claim is its first, prorated month.
        /// DodajRoszczeniaZPrzedzialu also sets it back to true after a last partial month.
        /// </summary>
        private bool _piewrwszeRoszczenie = true;
        /// <summary>
        /// Scratch values for the entry being built. The NFAL/UWW and ZUS steps overwrite
        /// _dataRoszczenia as well, so these fields carry no meaning from one step to the next.
        /// </summary>
        private double _kwota;
        private DateTime _dataRoszczenia;
        private DateTime _terminRoszczenia;
        /// <summary>
        /// Sorted, distinct start dates of regular alimony claims before the report date, followed
        /// by the report date itself. Each consecutive pair bounds one interval.
        /// </summary>
        private DateTime[] _progiCzasowe;

        public KKRoszczeniaAlimentacyjneEngine()
        {
            _helper = new SwiadczeniaHelper();
            _duplikatyDecyzjiEqualityComparer = GetDuplikatyDecyzjiEqualityComparer();
        }

        /// <summary>
        /// data is the report date. Returns the list as it stands once every step below has run.
        /// </summary>
        public List<RoszczeniaOdsetki> WyliczRoszczeniaAlimentacyjne(KKSwiadczeniaInput repo, DateTime data)
        {
            // Regular installments are built only when the input has claims. The benefit, lump-sum
            // and arrears steps still run when it has none.
            if (repo.Roszczenia.Count > 0)
            {
                ObliczProgiCzasoweRoszczen(repo, data);

                for (int i = 0; i < _progiCzasowe.Length - 1; i++)
                {
                    // Reset so that the first month of each interval is prorated.
                    _piewrwszeRoszczenie = true;
                    DodajRoszczeniaZPrzedzialu(repo, data, _progiCzasowe[i], _progiCzasowe[i + 1]);
                }
                // Drops zero amounts, such as a last partial month for an interval that ends on
                // the 1st, and orders the entries by date.
                _roszczeniaAlimentacyjne = _roszczeniaAlimentacyjne.Where(x => x.Kwota > 0).OrderBy(x => x.Data_roszczenia).ToList();
            }

            // Number of regular alimony entries before any benefits are added. The netting calls
            // below run only when this is above zero.
            var count = _roszczeniaAlimentacyjne.Count;

            // Benefit entries are added before netting so that CheckRoszczenia can find them by
            // kind.
            DodajRoszczeniaZPrzedzialuNFALorUWW(repo, data, ERodzajRoszczenia.RoszczenieNFAL, 18);

            if (_roszczeniaAlimentacyjne.Any(x => x.RodzajRoszczenia == ERodzajRoszczenia.RoszczenieNFAL) && count > 0)
            {
                CheckRoszczenia(ERodzajRoszczenia.RoszczenieNFAL, repo, data);
            }

            DodajRoszczeniaZPrzedzialuNFALorUWW(repo, data, ERodzajRoszczenia.RoszczenieUWW, 16);

            if (_roszczeniaAlimentacyjne.Any(x => x.RodzajRoszczenia == ERodzajRoszczenia.RoszczenieUWW) && count > 0)
            {
                CheckRoszczenia(ERodzajRoszczenia.RoszczenieUWW, repo, data);
            }

            DodajRoszczeniaZPrzedzialuZUS(repo);

            if (_roszczeniaAlimentacyjne.Any(x => x.RodzajRoszczenia == ERodzajRoszczenia.RoszczenieZUS) && count > 0)
            {
                CheckRoszczenia(ERodzajRoszczenia.RoszczenieZUS, repo, data);
            }

            // Keeps the first entry, in list order, for each combination of due date, amount and
            // kind. For example, two identical benefit installments produced for the same month by
            // two decisions end up as one.
            _roszczeniaAlimentacyjne = _roszczeniaAlimentacyjne.GroupBy(c => (c.TerminRoszczenia, c.Kwota, c.RodzajRoszczenia))
                .Select(c => c.First()).ToList();

            if (_roszczeniaAlimentacyjne.Count > 0)
            {
                // Each call uses the alimony entries left behind by the previous call, because
                // SprawdzKwotyRat replaces the list.
                SprawdzKwotyRat(repo, _roszczeniaAlimentacyjne.Where(x => x.RodzajRoszczenia == ERodzajRoszczenia.RoszczenieNFAL).ToList());
                SprawdzKwotyRat(repo, _roszczeniaAlimentacyjne.Where(x => x.RodzajRoszczenia == ERodzajRoszczenia.RoszczenieUWW).ToList());
                SprawdzKwotyRat(repo, _roszczeniaAlimentacyjne.Where(x => x.RodzajRoszczenia == ERodzajRoszczenia.RoszczenieZUS).ToList());
            }

            // Lump-sum claims are those whose type is other than AlimentyZwykle, that are dated on
            // or before the report date and that have a positive amount.
            if (repo.Roszczenia.Where(roszczenie => roszczenie.Data_roszczenia <= data && roszczenie.Kwota > 0
                && roszczenie.Typ_roszczenia.Value != ETypRoszczenia.AlimentyZwykle).Count() > 0)
            {
                DodajZalegloscRoszczenieAlimentacyjne(repo, data);
            }

            // The opening balance removes everything dated up to the last arrears date, so it has
            // to run after all other additions.
            if (repo.Zaleglosci.Any(z => z.Data_Zaleglosci <= data))
            {
                DodajStanPoczatkowy(repo);
            }

            return _roszczeniaAlimentacyjne;
        }

        /// <summary>
        /// Prorates a monthly amount by calendar days. For a first month it covers the claim day to
        /// month end, and for a last month the days before the given day.
        /// </summary>
        private double WyliczPierwszeOstatnieRoszczenie(double kwotaRosz, DateTime dataRosz, bool isOstatnieRoszczenie = false)
        {
            var kwota = kwotaRosz;
            var data = dataRosz;

            var dayOfMonth = data.Day;

            var daysInMonth = DateTime.DaysInMonth(data.Year, data.Month);

            if (isOstatnieRoszczenie)
            {
                // Example: 600 with an end date of 10 June gives 600/30*9 = 180.
                return Math.Round((kwota / daysInMonth) * (dayOfMonth - 1), 2);
            }

            // Example: 600 from 11 April gives 600/30*20 = 400. A date on the 1st yields the full
            // amount.
            return Math.Round((kwota / daysInMonth) * (daysInMonth - dayOfMonth + 1), 2);
        }

        private void ObliczProgiCzasoweRoszczen(KKSwiadczeniaInput repo, DateTime data)
        {
            var dataRoszczenia = repo.Roszczenia.Min(x => x.Data_roszczenia.Value);
            // Example: claims from 15 Jan and 1 Jun with a report date of 10 Oct give [15 Jan, 1
            // Jun, 10 Oct], which makes the intervals 15 Jan–1 Jun and 1 Jun–10 Oct.
            _progiCzasowe = repo.Roszczenia.Where(x => x.Typ_roszczenia == ETypRoszczenia.AlimentyZwykle && x.Data_roszczenia.HasValue && x.Data_roszczenia < data)
                .Select(x => x.Data_roszczenia.Value)
                .Concat(new DateTime[] { data }).Distinct().OrderBy(x => x).ToArray();
        }

        private void DodajRoszczeniaZPrzedzialu(KKSwiadczeniaInput repo, DateTime data, DateTime start, DateTime end)
        {
            // Only claims that start exactly on start are expanded. Claims that share this date
            // and due day collapse to the first one, so a second claim with a different amount but
            // the same due day is dropped.
            var roszczenia = repo.Roszczenia.Where(x => x.Kwota > 0 && x.Typ_roszczenia == ETypRoszczenia.AlimentyZwykle && x.Data_roszczenia == start)
                .Distinct(_duplikatyDecyzjiEqualityComparer).ToArray();

            // Bounds trimmed to months. The loop compares all dates at this precision.
            var roszczenieStart = start.Trim(EDateTimeTrim.Months);
            var roszczenieEnd = end.Trim(EDateTimeTrim.Months);
            var dataRaportu = data.Trim(EDateTimeTrim.Months);

            foreach (var roszczenie in roszczenia)
            {
                _piewrwszeRoszczenie = true;
                int year = roszczenie.Data_roszczenia.Value.Year;
                int month = roszczenie.Data_roszczenia.Value.Month;
                bool maTermin = roszczenie.Termin_wymagalnosci > 0;
                // The due day is Termin_wymagalnosci when it lies between 1 and 31, otherwise 1.
                // maTermin records whether a due day was given; when it was, each full installment
                // is dated the day after it.
                int day = roszczenie.Termin_wymagalnosci > 0 && roszczenie.Termin_wymagalnosci < 32 ? roszczenie.Termin_wymagalnosci.Value : 1;

                _dataRoszczenia = _helper.CreateDate(year, month, day);
                _terminRoszczenia = _helper.CreateDate(year, month, day);

                // When the interval starts and ends in the same month and the due date falls in
                // that month, the date steps back one month so that the loop condition still
                // admits that single month.
                if (roszczenieStart == roszczenieEnd && _dataRoszczenia.Trim(EDateTimeTrim.Months) == roszczenieEnd)
                {
                    _dataRoszczenia = _dataRoszczenia.AddMonths(-1);
                }

                // The condition tests the date left by the previous pass, so the body runs once
                // more for the end month. Example: start 15 Jan, end 10 Jun, no due day. January
                // is prorated from the 15th, February to May are full, and June takes the
                // last-month branch.
                for (int i = month; _dataRoszczenia.Trim(EDateTimeTrim.Months) < roszczenieEnd; i++)
                {
                    var _day = day;

                    // A due day of 31 becomes 30 in April, June, September and November.
                    if (_day == 31)
                    {
                        switch (i)
                        {
                            case 04 or 06 or 09 or 11:
                                _day = 30;
                                break;
                        }
                    }

                    _dataRoszczenia = _helper.CreateDate(year, i, _day);
                    // Date of a claim in this group that falls in the current month, or the
                    // default date. All of these claims start on start, so it can match only in
                    // that month.
                    var nextDebt = roszczenia.Where(x => x.Data_roszczenia.Value.Trim(EDateTimeTrim.Months) == _dataRoszczenia.Trim(EDateTimeTrim.Months))
                        .Select(x => x.Data_roszczenia.Value).FirstOrDefault();

                    // The first month of each claim is prorated from the claim date; the flag is
                    // reset for every claim at the top of the loop.
                    if (_piewrwszeRoszczenie)
                    {
                        _kwota = WyliczPierwszeOstatnieRoszczenie(roszczenie.Kwota.Value, roszczenie.Data_roszczenia.Value);

                        // If the claim date lies after the due date in its month, the first entry
                        // is dated on the claim date. Otherwise it is dated on the due day, or on
                        // the day after it when a due day was given.
                        if (roszczenie.Data_roszczenia > _terminRoszczenia)
                        {
                            _dataRoszczenia = roszczenie.Data_roszczenia.Value;
                            _terminRoszczenia = _helper.CreateDate(year, i, _dataRoszczenia.Day);
                        }
                        else if (!maTermin)
                        {
                            _dataRoszczenia = _helper.CreateDate(year, i, _day);
                            _terminRoszczenia = _helper.CreateDate(year, i, _dataRoszczenia.Day);
                        }
                        else
                        {
                            _dataRoszczenia = _helper.CreateDate(year, i, _day).AddDays(1);
                            _terminRoszczenia = _helper.CreateDate(year, i, _dataRoszczenia.Day);
                        }

                        _piewrwszeRoszczenie = false;
                    }
                    else if (_dataRoszczenia.Trim(EDateTimeTrim.Months) == roszczenieEnd && (_dataRoszczenia.Trim(EDateTimeTrim.Months) != dataRaportu
                        || nextDebt.Trim(EDateTimeTrim.Months) == _dataRoszczenia.Trim(EDateTimeTrim.Months)))
                    {
                        // Last month: covers the days of the end month before end and is dated the
                        // 1st. In the report month this branch is skipped unless a claim of this
                        // group starts there, so that month gets a full installment instead.
                        _kwota = WyliczPierwszeOstatnieRoszczenie(roszczenie.Kwota.Value, end, true);
                        _terminRoszczenia = _helper.CreateDate(year, i, 1);
                        _dataRoszczenia = _helper.CreateDate(year, i, 1);
                        _piewrwszeRoszczenie = true;
                    }
                    else if (!maTermin)
                    {
                        // Full month without a due day: dated on day, which is 1.
                        _kwota = roszczenie.Kwota.Value;
                        _terminRoszczenia = _helper.CreateDate(year, i, _day);
                        _dataRoszczenia = _helper.CreateDate(year, i, _day);
                    }
                    else
                    {
                        // Full month with a due day: both dates fall on the day after it. For
                        // example, a due day of 10 gives the 11th.
                        _kwota = roszczenie.Kwota.Value;
                        _terminRoszczenia = _helper.CreateDate(year, i, _day).AddDays(1);
                        _dataRoszczenia = _helper.CreateDate(year, i, _day).AddDays(1);
                    }

                    // The RoszczenieAlimentacyjne kind marks these as the regular alimony that
                    // benefits are later netted against and checked against.
                    _roszczeniaAlimentacyjne.Add(new RoszczeniaOdsetki(roszczenie.ID_roszczenia, roszczenie.Id_tytul_wyk, _dataRoszczenia, Math.Round(_kwota, 2),
                        roszczenie.Termin_wymagalnosci, roszczenie.IdRodzajOprocentowania, roszczenie.Rodzaj_oprocentowania, roszczenie.Typ_roszczenia, roszczenie.Oproc_razy,
                        ERodzajRoszczenia.RoszczenieAlimentacyjne, _terminRoszczenia, 0));

                    // Wraps to January: i becomes 0, the loop increment then makes it 1, and the
                    // year moves on.
                    if (i == 12)
                    {
                        i = 0;
                        year++;
                    }
                }
            }
        }

        /// <summary>
        /// Adds one entry per lump-sum claim on or before data, with the claim date used as both
        /// date and due date. KwotaZOdsetkami is stored as AlimentyZwykle, while the other two
        /// types keep their own.
        /// </summary>
        private void DodajZalegloscRoszczenieAlimentacyjne(KKSwiadczeniaInput repo, DateTime data)
        {
            var roszczenia = repo.Roszczenia.Where(x => x.Kwota > 0 && (x.Typ_roszczenia == ETypRoszczenia.KwotaZOdsetkami
                    || x.Typ_roszczenia == ETypRoszczenia.KwotaBezOdsetek || x.Typ_roszczenia == ETypRoszczenia.KwotaJakoOdsetki))
                .Where(roszczenie => roszczenie.Data_roszczenia <= data);
            var zaleglosciTyp = ETypRoszczenia.KwotaBezOdsetek;

            foreach (var item in roszczenia)
            {
                if (item.Typ_roszczenia == ETypRoszczenia.KwotaZOdsetkami) zaleglosciTyp = ETypRoszczenia.AlimentyZwykle;
                else if (item.Typ_roszczenia == ETypRoszczenia.KwotaJakoOdsetki) zaleglosciTyp = ETypRoszczenia.KwotaJakoOdsetki;
                else zaleglosciTyp = ETypRoszczenia.KwotaBezOdsetek;

                _roszczeniaAlimentacyjne.Add(new RoszczeniaOdsetki(item.ID_roszczenia, item.Id_tytul_wyk, item.Data_roszczenia, item.Kwota, item.Termin_wymagalnosci, item.IdRodzajOprocentowania, item.Rodzaj_oprocentowania,
                zaleglosciTyp, item.Oproc_razy, ERodzajRoszczenia.RoszczenieAlimentacyjne, item.Data_roszczenia.Value, 0));
            }
        }

        /// <summary>
        /// Returns the decisions from DecyzjeUww with the given Typ and a positive amount. Zero
        /// month or year fields are first filled from Data, and these defaults are written into the
        /// input objects, so they stay in repo.
        /// </summary>
        private KKDecyzjeUww[] DodajDecyzjeDoListy(KKSwiadczeniaInput repo, ERodzajRoszczenia rodzajRoszczenia, int typ)
        {
            foreach (var decyzjeUww in repo.DecyzjeUww)
            {
                if (decyzjeUww.Miesiac == 0) { decyzjeUww.Miesiac = decyzjeUww.Data.Value.Month; }
                if (decyzjeUww.Miesiac_Do == 0) { decyzjeUww.Miesiac_Do = decyzjeUww.Data.Value.Month; }
                if (decyzjeUww.Rok == 0) { decyzjeUww.Rok = decyzjeUww.Data.Value.Year; }
                if (decyzjeUww.Rok_Do == 0) { decyzjeUww.Rok_Do = decyzjeUww.Data.Value.Year; }
            }

            var list = repo.DecyzjeUww.Where(x => x.Typ == typ && x.Kwota > 0).ToList();
            // Overlaps are checked only between neighbours in input order. A later decision
            // starting inside the current one is moved to the month after the current one ends
            // when it ends later, or removed when it lies fully inside. After a removal, i is held
            // so the next element is checked against the same decision.
            if (list.Count > 1)
            {
                for (int i = 0; i < list.Count - 1; i++)
                {
                    // An arrears decision is never the reference that the next decision is
                    // compared against.
                    if (list[i].Zaleglosc.Value) continue;

                    var decyzjaStart = _helper.CreateDate(list[i].Rok.Value, list[i].Miesiac.Value, 1);
                    var decyzjaKoniec = _helper.CreateDate(list[i].Rok_Do.Value, list[i].Miesiac_Do.Value, 1);

                    var decyzjaStart_1 = _helper.CreateDate(list[i + 1].Rok.Value, list[i + 1].Miesiac.Value, 1);
                    var decyzjaKoniec_1 = _helper.CreateDate(list[i + 1].Rok_Do.Value, list[i + 1].Miesiac_Do.Value, 1);

                    // Example: A runs Jan–Jun and B runs Mar–Sep, so B is moved to start in July.
                    // If B ran Mar–May instead, it would be removed.
                    if (decyzjaStart <= decyzjaStart_1 && decyzjaKoniec >= decyzjaStart_1)
                    {
                        if (decyzjaKoniec < decyzjaKoniec_1)
                        {
                            var poKoncu = decyzjaKoniec.AddMonths(1);
                            list[i + 1].Miesiac = poKoncu.Month; list[i + 1].Rok = poKoncu.Year;
                        }
                        else
                        {
                            list.Remove(list[i + 1]);
                            i--;
                        }
                    }
                }

                return list.ToArray();
            }

            return list.ToArray();
        }

        /// <summary>
        /// Adds the monthly installments of the NFAL or UWW decisions selected by typ, up to the
        /// report month.
        /// </summary>
        private void DodajRoszczeniaZPrzedzialuNFALorUWW(KKSwiadczeniaInput repo, DateTime data, ERodzajRoszczenia rodzajRoszczenia, int typ)
        {
            // Keeps arrears decisions and decisions whose first month starts on or before data,
            // ordered by start year and then month.
            var decyzje = DodajDecyzjeDoListy(repo, rodzajRoszczenia, typ)
                .Where(x => x.Zaleglosc == true || _helper.CreateDate(x.Rok.Value, x.Miesiac.Value, 1) <= data)
                .OrderBy(x => x.Rok).ThenBy(x => x.Miesiac).ToArray();
            // day and typRoszczenia live outside the loop. For typ 16 they stay 1 and null, and
            // for typ 18 each decision sets them again.
            var day = 1;
            ETypRoszczenia? typRoszczenia = null;

            foreach (var decyzjeUww in decyzje)
            {
                var isReset = false;
                DateTime _dataTemp;
                DateTime _dataDecyzjiDo;
                DateTime _dataRaty;

                if (decyzjeUww.Zaleglosc.Value)
                {
                    // An arrears decision becomes a single entry on its Data with claim ID 0. That
                    // ID keeps it out of the netting in CheckRoszczenia and SprawdzKwotyRat.
                    _roszczeniaAlimentacyjne.Add(new RoszczeniaOdsetki(0, decyzjeUww.Id_Tytulu_Wyk, decyzjeUww.Data, decyzjeUww.Kwota, null, 5,
                    ERodzajOprocentowania.OdsetkiNFAL, null, 1, rodzajRoszczenia, decyzjeUww.Data.Value, 0));
                    continue;
                }

                if (typ == 18)
                {
                    // With no interest day the installments fall due at month end, which isReset
                    // selects below.
                    if (decyzjeUww.Termin_Odsetek == 0)
                    {
                        day = 1;
                        isReset = true;
                    }
                    else
                    {
                        day = decyzjeUww.Termin_Odsetek.Value;

                        // When the decision ends in February, a day above 28 is capped at 28 for
                        // the whole decision.
                        if (decyzjeUww.Miesiac_Do == 2 && day > 28)
                        {
                            day = 28;
                        }
                    }

                    typRoszczenia = decyzjeUww.Typ_Roszczenia;
                }

                // Start and end dates use day clamped to the month's length. For example, day 31
                // in April gives the 30th.
                _dataRoszczenia = _helper.CreateDate(decyzjeUww.Rok.Value, decyzjeUww.Miesiac.Value, day <= DateTime.DaysInMonth(decyzjeUww.Rok.Value, decyzjeUww.Miesiac.Value) ? day : DateTime.DaysInMonth(decyzjeUww.Rok.Value, decyzjeUww.Miesiac.Value));
                _dataDecyzjiDo = _helper.CreateDate(decyzjeUww.Rok_Do.Value, decyzjeUww.Miesiac_Do.Value, day <= DateTime.DaysInMonth(decyzjeUww.Rok_Do.Value, decyzjeUww.Miesiac_Do.Value) ? day : DateTime.DaysInMonth(decyzjeUww.Rok_Do.Value, decyzjeUww.Miesiac_Do.Value));

                // A decision that runs past the report month is cut off at the report month.
                if (_dataDecyzjiDo.Trim(EDateTimeTrim.Months) > data.Trim(EDateTimeTrim.Months))
                {
                    _dataDecyzjiDo = _helper.CreateDate(data.Year, data.Month, day > DateTime.DaysInMonth(data.Year, data.Month) ? DateTime.DaysInMonth(data.Year, data.Month) : day);
                }

                _dataTemp = _dataRoszczenia;

                while (_dataTemp <= _dataDecyzjiDo)
                {
                    if (isReset)
                    {
                        // Due on the last day of the month, so the entry below lands on the 1st of
                        // the next month.
                        _dataRaty = _helper.CreateDate(_dataTemp.Year, _dataTemp.Month, DateTime.DaysInMonth(_dataTemp.Year, _dataTemp.Month));
                    }
                    else
                    {
                        _dataRaty = _helper.CreateDate(_dataTemp.Year, _dataTemp.Month, Math.Min(day, DateTime.DaysInMonth(_dataTemp.Year, _dataTemp.Month)));
                    }

                    // The entry is dated the day after the due day and carries Kwota plus Oplata.
                    // For example, due 10 March with 500 + 20 gives 520 on 11 March. _dataTemp
                    // becomes TerminRoszczenia, which is what the netting matches against alimony
                    // months.
                    _roszczeniaAlimentacyjne.Add(new RoszczeniaOdsetki(decyzjeUww.ID.Value, decyzjeUww.Id_Tytulu_Wyk, _dataRaty.AddDays(1), Math.Round(decyzjeUww.Kwota.Value + decyzjeUww.Oplata.Value, 2),
                        decyzjeUww.Termin_Odsetek.Value, 5, ERodzajOprocentowania.OdsetkiNFAL, typRoszczenia, 1, rodzajRoszczenia, _dataTemp,
                        decyzjeUww.Oplata));

                    // AddMonths keeps a clamped day, so _dataTemp can stay on the 28th after
                    // February. The due day above is worked out separately each month.
                    _dataTemp = _dataTemp.AddMonths(1);
                }
            }
        }

        /// <summary>
        /// Removes alimony installments that a benefit installment of the same TerminRoszczenia
        /// month over-covers. For each such pair, the remaining alimony plus the benefit net of its
        /// fee is compared with the claim's original amount taken from repo.
        /// </summary>
        private void SprawdzKwotyRat(KKSwiadczeniaInput repo, List<RoszczeniaOdsetki> listaDoSprawdzenia)
        {
            var listatmp = _roszczeniaAlimentacyjne.Where(x => x.RodzajRoszczenia == ERodzajRoszczenia.RoszczenieAlimentacyjne && x.ID_roszczenia > 0).ToList();
            var listatoRemove = new List<RoszczeniaOdsetki>();

            // Arrears entries have ID 0 and are left out here.
            var listatmpDo = listaDoSprawdzenia.Where(x => x.ID_roszczenia != 0).ToList();

            for (int i = 0; i < listatmp.Count; i++)
            {
                for (int j = 0; j < listatmpDo.Count; j++)
                {
                    if (listatmp[i].TerminRoszczenia.Trim(EDateTimeTrim.Months) == listatmpDo[j].TerminRoszczenia.Trim(EDateTimeTrim.Months))
                    {
                        // First expects the claim with this ID in repo. The alimony entries with
                        // ID above 0 are built from repo claims.
                        var _kwota = repo.Roszczenia.Where(x => x.ID_roszczenia == listatmp[i].ID_roszczenia).Select(x => x.Kwota.Value).First();
                        // Example: claim 600, remaining 150, benefit 520 with fee 20. Then 150 +
                        // 500 = 650 > 600, so the alimony entry is removed. With 100 remaining the
                        // sum is 600 and the entry stays.
                        var _havePayment = Math.Round(listatmp[i].Kwota.Value + listatmpDo[j].Kwota.Value - listatmpDo[j].Oplata.Value, 2);

                        if (_havePayment > _kwota)
                        {
                            listatoRemove.Add(listatmp[i]);
                        }
                    }
                }
            }

            // Removal waits until both loops finish so that the lists are not changed while they
            // are being iterated.
            _roszczeniaAlimentacyjne = _roszczeniaAlimentacyjne.Except(listatoRemove).ToList();
        }

        /// <summary>
        /// Adds ZUS entries, taking decisions in order of start year and month.
        /// </summary>
        private void DodajRoszczeniaZPrzedzialuZUS(KKSwiadczeniaInput repo)
        {
            var list = repo.DecyzjeZus.OrderBy(x => x.Rok).ThenBy(x => x.Miesiac).ToList();

            for (int i = 0; i <= list.Count - 1; i++)
            {
                if (list[i].Zaleglosc == true)
                {
                    // An arrears decision becomes one entry dated a month before the case start,
                    // with claim ID 0.
                    _roszczeniaAlimentacyjne.Add(new RoszczeniaOdsetki(0, list[i].Id_Tytul_Wyk, repo.Data_wszczecia_sprawy.AddMonths(-1), list[i].Kwota + list[i].Oplata, null,
                    null, null, null, null, ERodzajRoszczenia.RoszczenieZUS, repo.Data_wszczecia_sprawy.AddMonths(-1), list[i].Oplata, 0));
                }
                else
                {
                    _dataRoszczenia = _helper.CreateDate(list[i].Rok.Value, list[i].Miesiac.Value, 1);

                    // A decision with no positive amount adds nothing, but it still ends the
                    // previous decision.
                    if (list[i].Kwota.GetValueOrDefault().Round(2, false) > 0)
                    {
                        DateTime dataKoncowaDecyzji;

                        // Each decision runs up to the start month of the next one, and the last
                        // runs up to DataPracy. For example, decisions from March and June give
                        // the first one March, April and May.
                        if (i == list.Count() - 1)
                        {
                            dataKoncowaDecyzji = repo.DataPracy;
                        }
                        else
                        {
                            dataKoncowaDecyzji = _helper.CreateDate(list[i + 1].Rok.Value, list[i + 1].Miesiac.Value, 1);
                        }

                        for (var date = _dataRoszczenia; date < dataKoncowaDecyzji; date = date.AddMonths(1))
                        {
                            _roszczeniaAlimentacyjne.Add(new RoszczeniaOdsetki(list[i].Id_Decyzje_Zus.Value, list[i].Id_Tytul_Wyk, date, list[i].Kwota + list[i].Oplata, null,
                            null, null, null, null, ERodzajRoszczenia.RoszczenieZUS, date, list[i].Oplata, 0));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Nets the benefit installments of one kind against regular alimony entries whose date
        /// falls in the same month. It lowers the alimony amounts in place and drops entries that
        /// reach zero.
        /// </summary>
        private void CheckRoszczenia(ERodzajRoszczenia rodzajRoszczenia, KKSwiadczeniaInput repo, DateTime data)
        {
            // Earliest regular alimony claim date on or before data.
            var dataPierwszegoRoszczenia = repo.Roszczenia.Where(x => x.Data_roszczenia.Value <= data && x.Typ_roszczenia == ETypRoszczenia.AlimentyZwykle)
                .Select(x => x.Data_roszczenia.Value).Min();
            var _tempTmpRoszczenia = _roszczeniaAlimentacyjne.Where(x => x.RodzajRoszczenia == rodzajRoszczenia && x.ID_roszczenia != 0).ToArray();
            // Benefit installments dated before that earliest claim are removed from the list.
            _roszczeniaAlimentacyjne = _roszczeniaAlimentacyjne.Except(_tempTmpRoszczenia.Where(x => x.Data_roszczenia < dataPierwszegoRoszczenia)).ToList();
            _tempTmpRoszczenia = _tempTmpRoszczenia.Where(x => x.Data_roszczenia >= dataPierwszegoRoszczenia).ToArray();
            var _temp = _roszczeniaAlimentacyjne.Where(x => x.RodzajRoszczenia == ERodzajRoszczenia.RoszczenieAlimentacyjne && x.Typ_roszczenia == ETypRoszczenia.AlimentyZwykle).ToArray();

            foreach (var alimenty in _tempTmpRoszczenia)
            {
                // Only the benefit net of its fee reduces alimony.
                var _kwota = Math.Round(alimenty.Kwota.Value - alimenty.Oplata.Value, 2);

                foreach (var item in _temp)
                {
                    if (alimenty.TerminRoszczenia.Trim(EDateTimeTrim.Months) == item.Data_roszczenia.Value.Trim(EDateTimeTrim.Months))
                    {
                        // Example: a net of 500 against 600 leaves 100 and uses up the benefit.
                        // Against 400 it zeroes the alimony entry and carries 100 to the next
                        // matching entry of that month.
                        if (item.Kwota > _kwota)
                        {
                            // _temp holds the same objects as _roszczeniaAlimentacyjne, so this
                            // changes the entries in the list itself.
                            item.Kwota = Math.Round(item.Kwota.Value - _kwota, 2);
                            _kwota = 0;
                        }
                        else if (_kwota > 0)
                        {
                            _kwota = _kwota - item.Kwota.Value;
                            item.Kwota = 0;
                        }
                    }
                }
            }

            // Drops the alimony entries that were netted down to zero.
            _roszczeniaAlimentacyjne = _roszczeniaAlimentacyjne.Where(x => x.Kwota > 0).ToList();
        }

        /// <summary>
        /// Replaces everything dated up to the last arrears record with opening-balance entries
        /// built from that record.
        /// </summary>
        private void DodajStanPoczatkowy(KKSwiadczeniaInput repo)
        {
            // The last arrears record in input order supplies both the date and the amounts.
            var dataZaleglosci = repo.Zaleglosci.Select(x => x.Data_Zaleglosci.Value).Last();
            // Collected before anything is added, so the new balance entries, which carry that
            // same date, are not removed.
            var toRemove = _roszczeniaAlimentacyjne.Where(x => x.Data_roszczenia <= dataZaleglosci).ToList();

            if (repo.Zaleglosci.Select(x => x.Zaleglosci_Oprocentowane).Last() > 0)
            {
                var kwota = repo.Zaleglosci.Select(x => x.Zaleglosci_Oprocentowane).Last();
                var rodzajOprocentowania = ERodzajOprocentowania.Ustawowe;
                var typRoszczenia = ETypRoszczenia.AlimentyZwykle;
                var rodzajRoszczenia = ERodzajRoszczenia.RoszczenieAlimentacyjne;

                // Interest-bearing arrears become a regular alimony entry with statutory interest.
                AddZalegoscToList(dataZaleglosci, kwota, 0, rodzajOprocentowania, typRoszczenia, rodzajRoszczenia);
            }

            if (repo.Zaleglosci.Select(x => x.Zaleglosci_Nieoprocentowane).Last() > 0)
            {
                var kwota = repo.Zaleglosci.Select(x => x.Zaleglosci_Nieoprocentowane).Last();
                var rodzajOprocentowania = ERodzajOprocentowania.Ustawowe;
                var typRoszczenia = ETypRoszczenia.KwotaBezOdsetek;
                var rodzajRoszczenia = ERodzajRoszczenia.RoszczenieAlimentacyjne;

                AddZalegoscToList(dataZaleglosci, kwota, 0, rodzajOprocentowania, typRoszczenia, rodzajRoszczenia);
            }

            if (repo.Zaleglosci.Select(x => x.Odsetki).Last() > 0)
            {
                var kwota = repo.Zaleglosci.Select(x => x.Odsetki).Last();
                var rodzajOprocentowania = ERodzajOprocentowania.BrakOprocentowania;
                var typRoszczenia = ETypRoszczenia.KwotaJakoOdsetki;
                var rodzajRoszczenia = ERodzajRoszczenia.RoszczenieAlimentacyjne;

                // Interest arrears are stored as KwotaJakoOdsetki with no interest and rate ID 8.
                AddZalegoscToList(dataZaleglosci, kwota, 8, rodzajOprocentowania, typRoszczenia, rodzajRoszczenia);
            }

            if (repo.Zaleglosci.Select(x => x.Zaleglosci_Uww).Last() > 0)
            {
                var kwota = repo.Zaleglosci.Select(x => x.Zaleglosci_Uww).Last();
                var rodzajRoszczenia = ERodzajRoszczenia.RoszczenieUWW;

                // UWW and ZUS arrears carry only their kind, date and amount.
                AddZalegoscToList(dataZaleglosci, kwota, null, null, null, rodzajRoszczenia);
            }

            if (repo.Zaleglosci.Select(x => x.Zaleglosci_Zus).Last() > 0)
            {
                var kwota = repo.Zaleglosci.Select(x => x.Zaleglosci_Zus).Last();
                var rodzajRoszczenia = ERodzajRoszczenia.RoszczenieZUS;

                AddZalegoscToList(dataZaleglosci, kwota, null, null, null, rodzajRoszczenia);
            }

            foreach (var item in toRemove)
            {
                _roszczeniaAlimentacyjne.Remove(item);
            }
        }

        /// <summary>
        /// Adds an opening-balance entry with claim and title IDs of 0, using the date as both date
        /// and due date. data must have a value.
        /// </summary>
        private void AddZalegoscToList(DateTime? data, double? kwota, int? idRodzajOprocentowania,
            ERodzajOprocentowania? rodzajOprocentowania, ETypRoszczenia? typRoszczenia, ERodzajRoszczenia rodzajRoszczenia)
        {
            _roszczeniaAlimentacyjne.Add(new RoszczeniaOdsetki(0, 0, data, kwota, null, idRodzajOprocentowania,
                        rodzajOprocentowania, typRoszczenia, 1, rodzajRoszczenia, data.Value, 0));
        }

        /// <summary>
        /// Two claims count as equal when their Data_roszczenia fall on the same calendar day and
        /// their Termin_wymagalnosci match. The hash combines the same two values, so Distinct
        /// groups them consistently.
        /// </summary>
        private UniversalEqualityComparer<KKRoszczenia> GetDuplikatyDecyzjiEqualityComparer()
        {
            var equalityComparer = new UniversalEqualityComparer<KKRoszczenia>(
                    (x, y) =>
                        x.Data_roszczenia.Value.Date == y.Data_roszczenia.Value.Date
                        && x.Termin_wymagalnosci == y.Termin_wymagalnosci,
                    x =>
                        HashCode.Combine(
                            x?.Data_roszczenia?.Date,
                            x?.Termin_wymagalnosci));

            return equalityComparer;
        }
    }
}
