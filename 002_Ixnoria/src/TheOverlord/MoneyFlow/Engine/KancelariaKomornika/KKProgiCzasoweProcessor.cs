/*
 * Builds sorted lists of threshold dates that split time up to the context's work date into
 * intervals: one general list, one for alimony claims by due date and one for NFAL alimony claims.
 * Each method gathers candidate dates from claims, the day after each repayment, interest-rate and
 * individual-rate start dates, and 1 January of each leap year and of the following year, then
 * deduplicates, limits the range and appends the day after the work date as the closing bound.
 * Results are written back into the shared context.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.TheOverlord.MoneyFlow.Engine.Common;
using Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.Interfaces;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;
using MoneyFlowLib.InternalDataContainers.KancelariaKomornika;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika
{
    class KKProgiCzasoweProcessor : IKKProgiCzasoweProcessor
    {
        private readonly SwiadczeniaHelper _helper;

        public KKProgiCzasoweProcessor()
        {
            _helper = new SwiadczeniaHelper();
        }


        /// <summary>
        /// Fills ProgiCzasowe with the general thresholds; the lower bound is the earlier of the
        /// first claim date and the first repayment date.
        /// </summary>
        public void UstalProgiCzasowe(KKSwiadczeniaContext context)
        {
            context.ProgiCzasowe = new List<DateTime>();
            // DateTime.Now is the fallback when a list is empty, so the other list's earliest date
            // wins unless it is later than now.
            var min = DateTime.Now;
            if (context.Roszczenia.Any())
                min = context.Roszczenia.OrderBy(x => x.Data_roszczenia).Select(x => x.Data_roszczenia).First().Value;
            var minSplaty = DateTime.Now;
            if (context.SplataRoszczen.Any())
            {
                minSplaty = context.SplataRoszczen.OrderBy(x => x.Data).Select(x => x.Data).First();
            }
            if (min > minSplaty)
                min = minSplaty;
            context.ProgiCzasowe.AddRange(context.Roszczenia.Select(x => x.Data_roszczenia.Value));
            // A repayment starts a new interval on the following day, not on the payment day
            // itself.
            context.ProgiCzasowe.AddRange(context.SplataRoszczen.Select(x => x.Data.AddDays(1)));
            // Only costs flagged for interest contribute their dates.
            context.ProgiCzasowe.AddRange(context.KosztyProcesu.Where(x => x.Oprocentowanie).Select(x => x.Data));
            context.ProgiCzasowe.AddRange(context.ZasadzoneKosztyAdwokackie.Where(x => x.Oprocentowanie).Select(x => x.Data));
            // Rate changes count only if strictly after the earliest date gathered so far and
            // before the work date; Min() throws if no claims, repayments or costs were added.
            context.ProgiCzasowe.AddRange(context.Oprocentowanie.Where(oproc => oproc.Od_daty < context.DataPracy && oproc.Od_daty > context.ProgiCzasowe.Min()).Select(oproc => oproc.Od_daty));
            context.ProgiCzasowe.AddRange(context.Indywidualne.Where(oproc => oproc.Od_daty < context.DataPracy && oproc.Od_daty > context.ProgiCzasowe.Min()).Select(oproc => oproc.Od_daty.GetValueOrDefault()));
            // Example: min in 2019 and work date in 2021 give leap year 2020, adding 2020-01-01
            // and 2021-01-01 so no interval spans a leap-year boundary.
            for (int i = min.Year; i <= context.DataPracy.Year; i++)
                if (DateTime.IsLeapYear(i))
                {
                    context.ProgiCzasowe.Add(_helper.CreateDate(i, 1, 1));
                    context.ProgiCzasowe.Add(_helper.CreateDate(i + 1, 1, 1));
                }
            var progi = context.ProgiCzasowe.Distinct().ToList();
            // Keeps dates from min up to the day after the work date inclusive.
            context.ProgiCzasowe = progi.Where(x => x <= context.DataPracy.AddDays(1) && x >= min).ToList();
            // The closing bound is always present and ends the last interval.
            context.ProgiCzasowe.Add(context.DataPracy.AddDays(1));
            context.ProgiCzasowe.Sort();
        }

        /// <summary>
        /// Uses each claim's TerminRoszczenia as its start and stores the result as an array.
        /// </summary>
        public void ObliczProgiCzasoweDlaAmilentow(KKSwiadczeniaContext context)
        {
            var progi = new List<DateTime>();
            foreach (var rosz in context.Roszczenia)
            {
                var date = rosz.TerminRoszczenia;
                for (int i = date.Year; i <= context.DataPracy.Year; i++)
                    if (DateTime.IsLeapYear(i))
                    {
                        progi.Add(_helper.CreateDate(i, 1, 1));
                        progi.Add(_helper.CreateDate(i + 1, 1, 1));
                    }
                    else
                    {
                        // For non-leap years the claim's own due date is added again; Distinct
                        // below removes the repeats.
                        progi.Add(_helper.CreateDate(date.Year, date.Month, date.Day));
                    }
            }

            // First() throws when there are no claims.
            var dataPierwszegoRoszczenia = context.Roszczenia.OrderBy(x => x.TerminRoszczenia).Select(x => x.TerminRoszczenia).First();

            progi.AddRange(context.Roszczenia.Select(x => x.TerminRoszczenia));
            progi.AddRange(context.SplataRoszczen.Select(x => x.Data.AddDays(1)));
            progi.AddRange(context.Oprocentowanie.Where(oproc => oproc.Od_daty < context.DataPracy && oproc.Od_daty > progi.Min()).Select(oproc => oproc.Od_daty));
            progi.AddRange(context.Indywidualne.Where(oproc => oproc.Od_daty < context.DataPracy && oproc.Od_daty > progi.Min()).Select(oproc => oproc.Od_daty.GetValueOrDefault()));
            // The lower bound is the earliest due date among the claims.
            progi = progi.Distinct().Where(x => x <= context.DataPracy.AddDays(1) && x >= dataPierwszegoRoszczenia).OrderBy(x => x).ToList();

            progi.Add(context.DataPracy.AddDays(1));
            context.ProgiCzasoweDlaRoszczenAlimentacyjnych = progi.ToArray();
        }
        /// <summary>
        /// Same scheme for NFAL claims, built in place in the context list.
        /// </summary>
        public void ObliczProgiCzasoweDlaAmilentowNFAL(KKSwiadczeniaContext context)
        {
            context.ProgiCzasoweDlaRoszczenAlimentacyjnychNFAL = new List<DateTime>();
            foreach (var rosz in context.RoszczeniaNFAL)
            {
                var date = rosz.Data_roszczenia.Value;
                for (int i = date.Year; i <= context.DataPracy.Year; i++)
                    if (DateTime.IsLeapYear(i))
                    {
                        context.ProgiCzasoweDlaRoszczenAlimentacyjnychNFAL.Add(_helper.CreateDate(i, 1, 1));
                        context.ProgiCzasoweDlaRoszczenAlimentacyjnychNFAL.Add(_helper.CreateDate(i + 1, 1, 1));
                    }
                    else
                    {
                        context.ProgiCzasoweDlaRoszczenAlimentacyjnychNFAL.Add(_helper.CreateDate(date.Year, date.Month, date.Day));
                    }
            }
            var dataPierwszegoRoszczenia = context.RoszczeniaNFAL.OrderBy(x => x.Data_roszczenia).Select(x => x.Data_roszczenia.Value).First();
            context.ProgiCzasoweDlaRoszczenAlimentacyjnychNFAL.AddRange(context.RoszczeniaNFAL.Select(x => x.Data_roszczenia.Value));
            // Only rates of kind OdsetkiNFAL are used here, while individual rates are taken
            // regardless of kind.
            context.ProgiCzasoweDlaRoszczenAlimentacyjnychNFAL.AddRange(context.Oprocentowanie.Where(oproc => oproc.Od_daty < context.DataPracy && oproc.Od_daty > context.ProgiCzasoweDlaRoszczenAlimentacyjnychNFAL.Min() && oproc.Rodzaj_oprocentowania == ERodzajOprocentowania.OdsetkiNFAL).Select(oproc => oproc.Od_daty));
            context.ProgiCzasoweDlaRoszczenAlimentacyjnychNFAL.AddRange(context.Indywidualne.Where(oproc => oproc.Od_daty < context.DataPracy && oproc.Od_daty > context.ProgiCzasoweDlaRoszczenAlimentacyjnychNFAL.Min()).Select(oproc => oproc.Od_daty.GetValueOrDefault()));
            var progi = context.ProgiCzasoweDlaRoszczenAlimentacyjnychNFAL.Distinct().ToList();
            context.ProgiCzasoweDlaRoszczenAlimentacyjnychNFAL = progi.Where(x => x <= context.DataPracy.AddDays(1) && x >= dataPierwszegoRoszczenia).ToList();
            // Repayment dates are appended after the range filter and Distinct, so they are not
            // limited or deduplicated by them.
            context.ProgiCzasoweDlaRoszczenAlimentacyjnychNFAL.AddRange(context.SplataRoszczenNFAL.Select(x => x.Data.AddDays(1)));
            context.ProgiCzasoweDlaRoszczenAlimentacyjnychNFAL.Add(context.DataPracy.AddDays(1));
            context.ProgiCzasoweDlaRoszczenAlimentacyjnychNFAL.Sort();
        }
    }
}
