/*
 * Works out claims and repayments for one work date and writes them into the shared
 * KKSwiadczeniaContext. KKRoszczeniaAlimentacyjneEngine computes the claims, which are split into
 * four date-ordered kinds and summed into OutputData. Each kind's claim for the work month gives
 * the current installment and its payment date. The latest arrears date per kind is recorded, and
 * repayments dated up to the work date become UWW, NFAL and ZUS repayment lists, which may also
 * move NFAL claim dates. Order matters: arrears dates must be set before the repayment loops read
 * them, and NFAL repayments must be collected before the NFAL date loop.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.TheOverlord.MoneyFlow.Engine.Common;
using Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.Interfaces;
using Ixnoria.TheOverlord.MoneyFlow.Logging;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;
using Ixnoria.Utils.ExtensionMethods;
using MoneyFlowLib.InternalDataContainers.KancelariaKomornika;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.MainEngine
{
    internal class KKRoszczeniaKMPEngine:IKKRoszczeniaKMPEngine
    {
        private readonly IKKSwiadczeniaConverters _converters;
        private readonly ILogManager _logManager;
        /// <summary>
        /// Built here rather than injected; used only for CreateDate in the NFAL due-date loop.
        /// </summary>
        private readonly SwiadczeniaHelper _helper;

        public KKRoszczeniaKMPEngine(IKKSwiadczeniaConverters converters, ILogManager logManager)
        {
            _converters = converters;
            _logManager = logManager;
            _helper = new SwiadczeniaHelper();
        }

        public void ProcessRoszczeniaForKMP(KKSwiadczeniaContext context)
        {
            var roszczenia = new KKRoszczeniaAlimentacyjneEngine().WyliczRoszczeniaAlimentacyjne(context.InputData, context.DataPracy);

            // Ascending date order makes the later FirstOrDefault calls return the earliest claim
            // in the work month.
            context.Roszczenia = roszczenia.Where(x => x.RodzajRoszczenia == ERodzajRoszczenia.RoszczenieAlimentacyjne).OrderBy(x => x.Data_roszczenia).ToList();
            context.RoszczeniaNFAL = roszczenia.Where(x => x.RodzajRoszczenia == ERodzajRoszczenia.RoszczenieNFAL).OrderBy(x => x.Data_roszczenia).ToList();
            context.RoszczeniaUWW = roszczenia.Where(x => x.RodzajRoszczenia == ERodzajRoszczenia.RoszczenieUWW).OrderBy(x => x.Data_roszczenia).ToList();
            context.RoszczeniaZUS = roszczenia.Where(x => x.RodzajRoszczenia == ERodzajRoszczenia.RoszczenieZUS).OrderBy(x => x.Data_roszczenia).ToList();

            // Only ordinary alimony is summed, while the other kinds sum every claim. Kwota.Value
            // requires every claim to carry an amount.
            context.OutputData.Naleznosc_Alimenty_N = (decimal)context.Roszczenia.Where(x => x.Typ_roszczenia == ETypRoszczenia.AlimentyZwykle).Sum(x=>x.Kwota.Value);
            _logManager.Log($"Należność za alimenty: {context.OutputData.Naleznosc_Alimenty_N}");

            context.OutputData.Naleznosc_Nfal_N = (decimal)context.RoszczeniaNFAL.Sum(x => x.Kwota.Value);
            _logManager.Log($"Należność za NFAL: {context.OutputData.Naleznosc_Nfal_N}");

            context.OutputData.Naleznosc_UWW_N = (decimal)context.RoszczeniaUWW.Sum(x => x.Kwota.Value);
            _logManager.Log($"Należność za Uww: {context.OutputData.Naleznosc_UWW_N}");

            context.OutputData.Naleznosci_ZUS_N = (decimal)context.RoszczeniaZUS.Sum(x => x.Kwota.Value);
            _logManager.Log($"Należność za ZUS: {context.OutputData.Naleznosci_ZUS_N}");

            // Matches on year and month only. With DataPracy 15 March, a claim dated 10 March
            // qualifies and one dated 10 April does not.
            var roszczenieAlimenty = context.Roszczenia?.Where(x => x.Typ_roszczenia == ETypRoszczenia.AlimentyZwykle).FirstOrDefault(x => PorownajRokIMiesiac(context.DataPracy, x.Data_roszczenia.Value));
            var roszczenieNfal = context.RoszczeniaNFAL?.Where(x => PorownajRokIMiesiac(context.DataPracy, x.Data_roszczenia.Value)).FirstOrDefault();
            var roszczenieZus = context.RoszczeniaZUS?.Where(x => PorownajRokIMiesiac(context.DataPracy, x.Data_roszczenia.Value)).FirstOrDefault();
            var roszczenieUww = context.RoszczeniaUWW?.Where(x => PorownajRokIMiesiac(context.DataPracy, x.Data_roszczenia.Value)).FirstOrDefault();

            // A missing claim or one with no amount adds 0. For example, alimony 500, no NFAL, UWW
            // 200 and ZUS 0 give a current installment of 700.
            decimal raty = roszczenieAlimenty?.Kwota != null ? (decimal)roszczenieAlimenty.Kwota : 0;
            decimal ratyNfal = roszczenieNfal?.Kwota != null ? (decimal)roszczenieNfal.Kwota : 0;
            decimal ratyUww = roszczenieUww?.Kwota != null ? (decimal)roszczenieUww.Kwota : 0;
            decimal ratyZus = roszczenieZus?.Kwota != null ? (decimal)roszczenieZus.Kwota : 0;

            context.Kwota_Raty_Biezacej = raty + ratyNfal + ratyUww + ratyZus;

            // Only an alimony claim, or failing that an NFAL claim, sets the payment date. The
            // claim is in the work month, so a date before DataPracy rolls to next month: 10 March
            // with DataPracy 15 March gives 10 April.
            if (roszczenieAlimenty != null)
            {
                context.Data_Platosci_Raty = roszczenieAlimenty?.Data_roszczenia >= context.DataPracy ? roszczenieAlimenty.Data_roszczenia.Value : roszczenieAlimenty.Data_roszczenia.Value.AddMonths(1);
            }
            else if(roszczenieNfal != null)
            {
                context.Data_Platosci_Raty = roszczenieNfal?.Data_roszczenia >= context.DataPracy ? roszczenieNfal.Data_roszczenia.Value : roszczenieNfal.Data_roszczenia.Value.AddMonths(1);
            }
            else
            {
                context.Data_Platosci_Raty = context.DataPracy;
            }

            // With no arrears records these dates keep whatever the context already held.
            if (context.InputData.Zaleglosci.Count > 0)
            {
                // LastOrDefault takes the last match in input order, which is the latest date only
                // if the input is date-ordered.
                context.DataZaleglosciUWW = context.InputData.Zaleglosci.Where(x => x.Data_Zaleglosci <= context.DataPracy && x.Zaleglosci_Uww > 0).Select(x => x.Data_Zaleglosci).LastOrDefault();

                context.DataZaleglosciZUS = context.InputData.Zaleglosci.Where(x => x.Data_Zaleglosci <= context.DataPracy && x.Zaleglosci_Zus > 0).Select(x => x.Data_Zaleglosci).LastOrDefault();

                context.DataZaleglosciAlimentowOprocentowanych = context.InputData.Zaleglosci.Where(x => x.Data_Zaleglosci <= context.DataPracy && x.Zaleglosci_Oprocentowane > 0).Select(x => x.Data_Zaleglosci).LastOrDefault();
                context.DataZaleglosciAlimentowNieOprocentowanych = context.InputData.Zaleglosci.Where(x => x.Data_Zaleglosci <= context.DataPracy && x.Zaleglosci_Nieoprocentowane > 0).Select(x => x.Data_Zaleglosci).LastOrDefault();
            }

            _logManager.Log("Wyliczam wysokość należności za UWW");
            // Ksp may be null when no ledger entry matches. Porta stays null unless
            // AreOsobyPresent.
            foreach (var item in context.InputData.SplatyUWW.Where(x => x.Data <= context.DataPracy))
            {
                var ksp = context.InputData.Ksp.FirstOrDefault(x => x.ID_ksiega_pieniezna == item.Id_ksiega_pieniezna);
                List<KKPorta> porta = null;
                if (context.InputData.AreOsobyPresent)
                {
                    porta = context.InputData.Porta.Where(x => x.Id_ksiega == item.Id_ksiega_pieniezna).ToList();
                }

                // Type 16 goes to UWW unless the transfer method is 2. Repayments on or before the
                // UWW arrears date are skipped.
                if (item.Typ == 16 && item.Sposob_przekazania != 2)
                {
                    if (context.DataZaleglosciUWW.HasValue && (item.Data <= context.DataZaleglosciUWW)) 
                        continue;
                    context.SplataRoszczenUWW.Add(_converters.GetSplataRoszczenia(item, ksp, porta));
                }
                // Type 18 goes to NFAL unless the transfer method is 3, and no arrears-date filter
                // applies.
                if (item.Typ == 18 && item.Sposob_przekazania != 3)
                {
                    context.SplataRoszczenNFAL.Add(_converters.GetSplataRoszczenia(item, ksp, porta));
                }
            }

            // This is the same list as context.RoszczeniaNFAL, so date changes below alter its
            // items in place and the list is not re-sorted.
            var nfalList = context.RoszczeniaNFAL;

            foreach (var item in nfalList)
            {
                // The due day comes from the raw input claims, not the split lists. It is taken
                // from the last one dated on or before this claim's TerminRoszczenia with a
                // positive Termin_wymagalnosci, and defaults to day 1.
                var terminRoszczenia = context.InputData.Roszczenia.Where(x => x.Data_roszczenia.Value <= item.TerminRoszczenia && x.Termin_wymagalnosci > 0).LastOrDefault()?.Termin_wymagalnosci ?? 1;

                var data = _helper.CreateDate(item.Data_roszczenia.Value.Year, item.Data_roszczenia.Value.Month, terminRoszczenia);

                foreach (var splata in context.SplataRoszczenNFAL)
                {
                    // A repayment that falls in the TerminRoszczenia month, before the due day and
                    // on or after the claim date, with the due date already past, moves the claim
                    // date to the next day. With due day 10, claim 1 May and repayment 5 May, the
                    // claim becomes 6 May. Repayments are checked in list order against the
                    // updated date, so a later one can move it again.
                    if (item.TerminRoszczenia.Trim(EDateTimeTrim.Months) == splata.Data.Trim(EDateTimeTrim.Months) && splata.Data.Day < terminRoszczenia && item.Data_roszczenia <= splata.Data && data < context.DataPracy)
                    {
                        item.Data_roszczenia = splata.Data.AddDays(1);
                    }
                }
            }

            // ZUS repayments are taken regardless of type, excluding transfer method 2 and
            // anything on or before the ZUS arrears date.
            foreach (var item in context.InputData.SplatyZus.Where(x => x.Data <= context.DataPracy).Where(x => x.Sposob_przekazania != 2))
            {
                if(context.DataZaleglosciZUS.HasValue && (item.Data <= context.DataZaleglosciZUS))
                {
                    continue;
                }

                var ksp = context.InputData.Ksp.FirstOrDefault(x => x.ID_ksiega_pieniezna == item.Id_ksiega_pieniezna);
                List<KKPorta> porta = null;
                if (context.InputData.AreOsobyPresent)
                {
                    porta = context.InputData.Porta.Where(x => x.Id_ksiega == item.Id_ksiega_pieniezna).ToList();
                }
                context.SplataRoszczenZUS.Add(_converters.GetSplataRoszczenia(item, ksp, porta));
            }

            // These totals are only logged and are not stored in OutputData.
            _logManager.Log($"Suma Uww {context.SplataRoszczenUWW.Sum(x => x.Kwota)}");
            _logManager.Log($"Suma NFAL {context.SplataRoszczenNFAL.Sum(x => x.Kwota)}");
            _logManager.Log($"Suma ZUS {context.SplataRoszczenZUS.Sum(x => x.Kwota)}");

        }

        /// <summary>
        /// The day is ignored, so any two dates in the same calendar month match.
        /// </summary>
        private bool PorownajRokIMiesiac(DateTime dataBiezaca, DateTime dataRaty)
        {
            return dataBiezaca.Year == dataRaty.Year && dataBiezaca.Month == dataRaty.Month;
        }
    }
}
