/*
 * Computes interest over the whole days between two dates for a bailiff's office case and writes
 * the results into a shared KKSwiadczeniaContext. WyliczOdsetki is the entry point: it sets the
 * day count, picks a 365- or 366-day year from the start date, and sends each interest-bearing
 * claim or cost to one of three per-item routines. Those routines read the rate in force on the
 * start date through ZnajdzOprocentowanie. They add to each item's interest and to a running daily
 * total in OutputData, which is rounded at the end. The routines rely on the day count that the
 * entry call stores in a field, so they only give sensible results when called from WyliczOdsetki.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.TheOverlord.MoneyFlow.Engine.Common;
using Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.Interfaces;
using Ixnoria.TheOverlord.MoneyFlow.Logging;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;
using Ixnoria.Utils.ExtensionMethods;
using MoneyFlowLib.InternalDataContainers.KancelariaKomornika;
using RoszczeniaOdsetki = MoneyFlowLib.InternalDataContainers.KancelariaKomornika.RoszczeniaOdsetki;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika
{
    internal class KKOdsetkiProcessor : IKKOdsetkiProcessor
    {
        /// <summary>
        /// Receives a message for each step of the calculation, so a run's rates, daily amounts and
        /// totals can be traced afterwards.
        /// </summary>
        private readonly ILogManager _logManager;
        private readonly SwiadczeniaHelper _helper;
        /// <summary>
        /// Scratch value holding the daily interest of the item being processed; each per-item
        /// routine overwrites it, and WyliczOdsetki resets it at the start of every call.
        /// </summary>
        private double _dzienne;
        /// <summary>
        /// Daily NFAL interest of the current item, kept as decimal rounded to 16 places, unlike
        /// the double used on the normal path.
        /// </summary>
        private decimal _dzienneNfal;
        /// <summary>
        /// Whole days between start and end, set by WyliczOdsetki; every per-item routine
        /// multiplies its daily amount by it.
        /// </summary>
        private int _przedzial;


        public KKOdsetkiProcessor(ILogManager logManager)
        {
            _logManager = logManager;
            _helper = new SwiadczeniaHelper();
        }


        /// <summary>
        /// With nfal false, handles ordinary claims and interest-bearing costs; with nfal true,
        /// handles only the NFAL claims whose amount is above zero. Each branch zeroes its daily
        /// total in OutputData before adding to it, so repeated calls do not add to earlier totals.
        /// </summary>
        public void WyliczOdsetki(
            KKSwiadczeniaContext context,
            DateTime start,
            DateTime end,
            bool nfal = false)
        {
            _dzienneNfal = 0;
            _dzienne = 0;
            var ostatnidzien = 0;
            var isNotEndMonth = false;

            _logManager.Log($"Wyliczam odsetki od {start} do {end}",
                nameof(KKOdsetkiProcessor), nameof(WyliczOdsetki), 37);

            // TimeSpan.Days keeps only whole days, e.g. 1 March 00:00 to 31 March 12:00 gives 30;
            // if end is before start the count is negative.
            _przedzial = end.Subtract(start).Days;
            if (nfal)
            {
                context.OutputData.Odsetki_Za_Dzien_Nfal = 0;
                var roznice = context.RoszczeniaNFAL.Where(x => x.Kwota > 0);
                // The year basis depends only on start.Year, so a period from December 2023 into
                // 2024 is divided by 365 throughout.
                if (DateTime.IsLeapYear(start.Year))
                {
                    _logManager.Log($"Rok przestępny.",
                        nameof(KKOdsetkiProcessor), nameof(WyliczOdsetki), 48);
                    foreach (var item in roznice)
                    {
                        isNotEndMonth = false;
                        // Takes Termin_wymagalnosci from the last input claim dated on or before
                        // this item's due date, using 1 when that value is null and 0 when no
                        // claim matches.
                        ostatnidzien = context.InputData.Roszczenia
                            .Where(x => x.Data_roszczenia.Value <= item.TerminRoszczenia).Select(x => x.Termin_wymagalnosci ?? 1).LastOrDefault();

                        // Set only when the claim date and the end date both fall before that day
                        // of the month, the claim and end dates match after trimming to months,
                        // and the claim date and its due date share a month. The item's interest
                        // is then held back in its temporary sum.
                        if ((item.Data_roszczenia.Value.Day < ostatnidzien && end.Day < ostatnidzien) &&
                            (item.Data_roszczenia.Value.Trim(EDateTimeTrim.Months) ==
                             end.Trim(EDateTimeTrim.Months) &&
                             item.Data_roszczenia.Value.Month == item.TerminRoszczenia.Month))
                        {
                            isNotEndMonth = true;
                        }

                        // Items dated on or after end earn nothing for this period and are
                        // skipped.
                        if (item.Data_roszczenia < end)
                        {
                            WyliczOdsetkiRoszczeniaNfal(context, start, item, isNotEndMonth, 366);
                        }
                    }
                }
                else
                {
                    _logManager.Log($"Rok nieprzestępny.",
                        nameof(KKOdsetkiProcessor), nameof(WyliczOdsetki), 74);
                    foreach (var item in roznice)
                    {
                        isNotEndMonth = false;

                        ostatnidzien = context.InputData.Roszczenia
                            .Where(x => x.Data_roszczenia.Value <= item.TerminRoszczenia).Select(x => x.Termin_wymagalnosci ?? 1).LastOrDefault();

                        if ((item.Data_roszczenia.Value.Day < ostatnidzien && end.Day < ostatnidzien) &&
                            (item.Data_roszczenia.Value.Trim(EDateTimeTrim.Months) ==
                             end.Trim(EDateTimeTrim.Months) &&
                             item.Data_roszczenia.Value.Month == item.TerminRoszczenia.Month))
                        {
                            isNotEndMonth = true;
                        }

                        if (item.Data_roszczenia < end)
                        {
                            WyliczOdsetkiRoszczeniaNfal(context, start, item, isNotEndMonth, 365);
                        }
                    }
                }

                // Rounds only the summed daily figure, once all items have been added.
                context.OutputData.Odsetki_Za_Dzien_Nfal =
                    Math.Round(context.OutputData.Odsetki_Za_Dzien_Nfal, 2); // Clipper
            }
            else
            {
                context.OutputData.Dalsze_Odsetki_Dzienne = 0;
                // utworzenie listy na potrzeby pętli
                var roszczenia = context.Roszczenia.Where(x => x.Rodzaj_oprocentowania != ERodzajOprocentowania.BrakOprocentowania).ToList();
                // przyrost roku przestępnego
                if (DateTime.IsLeapYear(start.Year))
                {
                    _logManager.Log($"Rok przestępny.",
                        nameof(KKOdsetkiProcessor), nameof(WyliczOdsetki), 104);

                    // Each claim adds its daily interest to Dalsze_Odsetki_Dzienne, so the
                    // per-claim daily value written next is the running total so far, rounded up
                    // to two places. It is not that claim's own share.
                    foreach (var roszczenie in roszczenia)
                    {
                        if (roszczenie.Data_roszczenia < end)
                        {
                            WyliczOdsetkiRoszczenia(context, start, 366, roszczenie);

                            roszczenie.OdsetkiRoszczeniaZaDzien =
                                _helper.CeilingAfterPoint(context.OutputData.Dalsze_Odsetki_Dzienne, 2); ////Clipper
                        }
                    }

                    // Court costs and awarded legal costs go through the same routine at the
                    // statutory rate. Their interest goes into each cost's KwotaOdsetek and does
                    // not add to the daily total.
                    if (context.KosztyProcesu.Any(x => x.Oprocentowanie))
                    {
                        foreach (var ksp in context.KosztyProcesu.Where(x => x.Oprocentowanie))
                        {
                            if (ksp.Data < end)
                            {
                                WyliczOdsetkiKosztowSadowych(context, start, 366, ksp);
                            }
                        }
                    }

                    if (context.ZasadzoneKosztyAdwokackie.Any(x => x.Oprocentowanie))
                    {
                        foreach (var kz in context.ZasadzoneKosztyAdwokackie.Where(x => x.Oprocentowanie))
                        {
                            if (kz.Data < end)
                            {
                                WyliczOdsetkiKosztowSadowych(context, start, 366, kz);
                            }
                        }
                    }
                }
                else
                {
                    _logManager.Log($"Rok nieprzestępny.",
                        nameof(KKOdsetkiProcessor), nameof(WyliczOdsetki), 136);
                    foreach (var roszczenie in roszczenia)
                    {
                        if (roszczenie.Data_roszczenia < end)
                        {
                            WyliczOdsetkiRoszczenia(context, start, 365, roszczenie);

                            roszczenie.OdsetkiRoszczeniaZaDzien =
                                _helper.CeilingAfterPoint(context.OutputData.Dalsze_Odsetki_Dzienne, 2); //Clipper
                        }
                    }

                    if (context.KosztyProcesu.Any(x => x.Oprocentowanie))
                    {
                        foreach (var ksp in context.KosztyProcesu.Where(x => x.Oprocentowanie))
                        {
                            if (ksp.Data < end)
                            {
                                WyliczOdsetkiKosztowSadowych(context, start, 365, ksp);
                            }
                        }
                    }

                    if (context.ZasadzoneKosztyAdwokackie.Any(x => x.Oprocentowanie))
                    {
                        foreach (var kz in context.ZasadzoneKosztyAdwokackie.Where(x => x.Oprocentowanie))
                        {
                            if (kz.Data < end)
                            {
                                WyliczOdsetkiKosztowSadowych(context, start, 365, kz);
                            }
                        }
                    }
                }

                context.OutputData.Dalsze_Odsetki_Dzienne =
                    Math.Round(context.OutputData.Dalsze_Odsetki_Dzienne, 2); //Clipper
            }
        }


        /// <summary>
        /// Daily interest = KwotaTemp × rate ÷ year days, worked out in double. For example 1000 at
        /// 11.25 with 365 days gives about 0.3082 a day, and over a 10-day range about 3.08 is
        /// added to KwotaOdsetek.
        /// </summary>
        private void WyliczOdsetkiKosztowSadowych(KKSwiadczeniaContext context, DateTime start, int iloscDni,
            KosztyWierzyciela item)
        {
            _logManager.Log($"Wyliczam odsetki koszty sądowe wierzyciela {item.Data}",
                nameof(KKOdsetkiProcessor), nameof(WyliczOdsetkiKosztowSadowych), 172);

            // The rate is looked up by rate-type id 27 with claim id 0, and the percentage is
            // divided by 100 to get a fraction.
            var procent = ZnajdzOprocentowanie(context, start, 27,
                              ERodzajOprocentowania.Ustawowe, 0) / 100;
            _logManager.Log($"Stopa oprocentowania ustawowego: {procent}",
                nameof(KKOdsetkiProcessor), nameof(WyliczOdsetkiKosztowSadowych), 175);

            _dzienne = (double)(item.KwotaTemp * procent / iloscDni);

            _logManager.Log($"Odsetki dzienne: {_dzienne}",
                nameof(KKOdsetkiProcessor), nameof(WyliczOdsetkiKosztowSadowych), 178);

            var kwota = _dzienne * _przedzial;
            item.KwotaOdsetek += (decimal)kwota;
        }

        /// <summary>
        /// Throws InvalidOperationException if IdRodzajOprocentowania, Rodzaj_oprocentowania, Kwota
        /// or Oproc_razy is null, because each is read through .Value.
        /// </summary>
        private void WyliczOdsetkiRoszczenia(KKSwiadczeniaContext context, DateTime start, int iloscDni,
            RoszczeniaOdsetki item)
        {
            _logManager.Log($"Wyliczam odsetki roszczenia wierzyciela {item.Data_roszczenia}",
                nameof(KKOdsetkiProcessor), nameof(WyliczOdsetkiRoszczenia), 186);

            var procent = ZnajdzOprocentowanie(context, start, item.IdRodzajOprocentowania.Value,
                              item.Rodzaj_oprocentowania.Value, item.ID_roszczenia) / 100;
            _logManager.Log($"Stopa oprocentowania ustawowego: {procent}",
                nameof(KKOdsetkiProcessor), nameof(WyliczOdsetkiRoszczenia), 189);

            _dzienne = item.Kwota.Value * (double)procent / iloscDni;

            _logManager.Log($"Odsetki dzienne: {_dzienne}",
                nameof(KKOdsetkiProcessor), nameof(WyliczOdsetkiRoszczenia), 192);

            // Oproc_razy multiplies the period interest and the daily figure. With Kwota 2000, a
            // rate of 0.10, 365 days, 30 days in the range and Oproc_razy 2, the daily amount is
            // about 0.548 and about 32.88 is added.
            var kwota = _dzienne * _przedzial * item.Oproc_razy.Value;
            item.OdsetkiRoszczenia += (decimal)kwota;
            _logManager.Log($"Odsetki roszczenia: {kwota}",
                nameof(KKOdsetkiProcessor), nameof(WyliczOdsetkiRoszczenia), 196);
            _logManager.Log($"Odsetki roszczenia: {item.OdsetkiRoszczenia}",
                nameof(KKOdsetkiProcessor), nameof(WyliczOdsetkiRoszczenia), 197);


            // Adds this claim's multiplied daily interest to the context-wide total that
            // WyliczOdsetki rounds after the loop.
            context.OutputData.Dalsze_Odsetki_Dzienne += (decimal)(_dzienne * item.Oproc_razy.Value);
        }


        /// <summary>
        /// When zmianaDaty is true, the period's interest is only collected in
        /// OdsetkiRoszczeniaTmp. The next call with it false moves that held amount into
        /// OdsetkiRoszczenia together with that call's own amount, then clears it.
        /// </summary>
        private void WyliczOdsetkiRoszczeniaNfal(KKSwiadczeniaContext context, DateTime start, RoszczeniaOdsetki item,
            bool zmianaDaty, int iloscDni)
        {
            _logManager.Log($"Wyliczam odsetki roszczenia Nalu od początku wierzyciela {item.Data_roszczenia}",
                nameof(KKOdsetkiProcessor), nameof(WyliczOdsetkiRoszczeniaNfal), 203);

            var procent = ZnajdzOprocentowanie(context, start, item.IdRodzajOprocentowania.Value,
                              item.Rodzaj_oprocentowania.Value, item.ID_roszczenia) / 100;
            _logManager.Log($"{item.Data_roszczenia} odsetki roszczenia nfal ustawowe stopa {procent}",
                nameof(KKOdsetkiProcessor), nameof(WyliczOdsetkiRoszczeniaNfal), 206);

            // Dividing in decimal and rounding to 16 places keeps the daily amount fixed before it
            // is multiplied by the day count.
            _dzienneNfal = Math.Round((decimal)item.Kwota.Value * procent / iloscDni, 16);
            _logManager.Log($"{item.Data_roszczenia} odsetki roszczenia nfal dzien {_dzienneNfal}",
                nameof(KKOdsetkiProcessor), nameof(WyliczOdsetkiRoszczeniaNfal), 209);

            if (zmianaDaty)
            {
                item.OdsetkiRoszczeniaTmp += _dzienneNfal * _przedzial;
                _logManager.Log($"{item.Data_roszczenia} odsetki roszczenia nfal {_dzienneNfal * _przedzial}",
                    nameof(KKOdsetkiProcessor), nameof(WyliczOdsetkiRoszczeniaNfal), 213);
                _logManager.Log($"{item.Data_roszczenia} odsetki roszczenia nfal tmp {item.OdsetkiRoszczeniaTmp}",
                    nameof(KKOdsetkiProcessor), nameof(WyliczOdsetkiRoszczeniaNfal), 214);
            }
            else
            {
                // Adds amounts held back by earlier calls before this call's own amount, so no
                // held-back interest is lost.
                item.OdsetkiRoszczenia +=
                    item.OdsetkiRoszczeniaTmp;
                item.OdsetkiRoszczenia +=
                    _helper.TruncateDecimal(_dzienneNfal * _przedzial, 14);
                // Only the non-deferred branch adds to the NFAL daily total, so a deferred item
                // does not count toward it in this call.
                context.OutputData.Odsetki_Za_Dzien_Nfal += _dzienneNfal;

                _logManager.Log(
                    $"{item.Data_roszczenia} odsetki roszczenia nfal przycięcie clipper {_helper.TruncateDecimal(_dzienneNfal * _przedzial, 14)}",
                    nameof(KKOdsetkiProcessor), nameof(WyliczOdsetkiRoszczeniaNfal), 221);
                _logManager.Log(
                    $"{item.Data_roszczenia} odsetki roszczenia odsetki roszczenia {item.OdsetkiRoszczenia}",
                    nameof(KKOdsetkiProcessor), nameof(WyliczOdsetkiRoszczeniaNfal), 222);
                item.OdsetkiRoszczeniaTmp = 0;
                // Like the ordinary path, this stores the running NFAL daily total so far, rounded
                // up to two places, rather than the item's own daily amount.
                item.OdsetkiRoszczeniaZaDzien =
                    _helper.CeilingAfterPoint(context.OutputData.Odsetki_Za_Dzien_Nfal, 2); 
            }
        }

        /// <summary>
        /// Returns the rate as a percentage, e.g. 11.25 rather than 0.1125, or 0 when no entry
        /// applies. The rate chosen is the entry with the latest Od_daty on or before data. With
        /// entries from 1 January at 10 and 1 July at 12, a date of 15 March gives 10.
        /// </summary>
        private decimal ZnajdzOprocentowanie(KKSwiadczeniaContext context, DateTime data, int idRodzajOprocentowania,
            ERodzajOprocentowania rodzaj, int idRoszczenie)
        {
            // uzupełnieniście wartości odsetki oprocentowanie
            // Indywidualne
            if (rodzaj == ERodzajOprocentowania.Indywidualne)
            {
                var indywidualne = new List<KKOprocentowaniaIndywidualne>();
                // Individual rates are matched by claim id, not by rate-type id.
                indywidualne = context.Indywidualne.Where(x =>
                    x.Id_roszczenie == idRoszczenie).ToList();
                // OrderByDescending is a stable sort, so among entries with the same Od_daty the
                // first in source order wins.
                var wynik = Convert.ToDecimal(indywidualne.Where(x => x.Od_daty <= data)
                    .OrderByDescending(x => x.Od_daty).FirstOrDefault()?.Procent ?? 0);
                return wynik;
            }
            else
            {
                // reszta
                var oprocentowanie = new List<KKOprocentowaniaStale>();
                // All other kinds are matched by the rate-type id; the kind passed in is not used
                // for filtering.
                oprocentowanie = context.Oprocentowanie.Where(x =>
                    x.IdRodzajOprocentowania == idRodzajOprocentowania).ToList();
                var wynik = oprocentowanie.Where(x => x.Od_daty <= data)
                    .OrderByDescending(x => x.Od_daty).FirstOrDefault()?.Procent;
                return wynik ?? 0;
            }
        }
    }
}
