/*
 * Walks every dated item of the four input streams (splatyDluznika, zwrotyKomornika,
 * splaconeKosztyZZaliczki, wplataZaliczki) in date order, keeps four running balances across days,
 * and returns a KosztySplaty holding cost re-assignments, payment splits and the days on which a
 * balance went below zero. ProcessSingleZaliczkaType only forwards to
 * ProcessSingleZaliczkaTypeINTERNAL. For each day the balances are updated first. Then the part of
 * the day's costs not covered by zyskDluznika is matched against that day's costs, and the excess
 * of splatyDluznika over the covered costs is matched against that day's payments. Negative
 * balances are recorded last. Matching sets Available and RemainingKwotaForSplatyFixing on the
 * caller's objects, so a second call with the same objects sees them already consumed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Common.Log;
using Ixnoria.TheOverlord.MoneyFlow.InternalDataContainers;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;
using Ixnoria.Utils.ExtensionMethods;
using Ixnoria.Common.Shared;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums;
using Ixnoria.Common.Shared.DataContainers;
using MoneyFlowLib.InternalDataContainers.KancelariaKomornika;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.SaldoDluznikaErrorsDetection
{
    class KKSaldoDluznikaErrorsDetectionEngine : ILoggable
    {
        /// <summary>
        /// Created once in the constructor and shared by every call on this instance; it picks the
        /// Ksp for each re-assigned cost from the SplataDluznikaModification list built so far.
        /// </summary>
        private readonly KKKspSwitchingManager _kspSwitchingManager;

        public KKSaldoDluznikaErrorsDetectionEngine()
        {
            _kspSwitchingManager = new KKKspSwitchingManager();
        }

        /// <summary>
        /// Same arguments as the internal method, but nazwaKomornika and sadANieWierzyciel come in
        /// the opposite order, so the call below swaps them back.
        /// </summary>
        public KosztySplaty ProcessSingleZaliczkaType(
            IEnumerable<WplataUnitExtended> splatyDluznika,
            IEnumerable<IWplataUnit> zwrotyKomornika,
            IEnumerable<KKPobranyKosztEgzekucjiData> splaconeKosztyZZaliczki,
            List<MoneyFlowLib.InternalDataContainers.KancelariaKomornika.KosztyWierzyciela> wplataZaliczki,
            ERodzajWplaty rodzajSplatyKomornika,
            bool sadANieWierzyciel,
            string nazwaKomornika)
        {
            var kolejnoscKosztySplatyUJemne = ProcessSingleZaliczkaTypeINTERNAL(
                splatyDluznika,
                zwrotyKomornika,
                splaconeKosztyZZaliczki,
                wplataZaliczki,
                rodzajSplatyKomornika,
                nazwaKomornika,
                sadANieWierzyciel);

            return kolejnoscKosztySplatyUJemne;
        }

        /// <summary>
        /// Returns the Koszty, Splaty and UjemneSaldo lists built while walking the days; empty
        /// inputs give no days and three empty lists.
        /// </summary>
        KosztySplaty ProcessSingleZaliczkaTypeINTERNAL(
            IEnumerable<WplataUnitExtended> splatyDluznika,
            IEnumerable<IWplataUnit> zwrotyKomornika,
            IEnumerable<KKPobranyKosztEgzekucjiData> splaconeKosztyZZaliczki,
            List<MoneyFlowLib.InternalDataContainers.KancelariaKomornika.KosztyWierzyciela> wplataZaliczki,
            ERodzajWplaty rodzajSplatyKomornika,
            string nazwaKomornika,
            bool sadANieWierzyciel)
        {
            this.Log("Przygotowywanie dni na podstawie “splat do splacenia”");
            // Wraps each input item in its own Day, groups by the exact Date value (time part
            // included), merges each group into one Day per distinct date, and sorts ascending.
            // Balances carry from one day to the next, so this order decides the results.
            Day[] dni = splatyDluznika.Select(x => new Day { Date = x.Data, SplatyDluznika = new [] { x } })
                    .Concat(zwrotyKomornika.Select(x => new Day { Date = x.Data, ZwrotyKomornika = new[] { x } }))
                    .Concat(splaconeKosztyZZaliczki.Select(x => new Day { Date = x.DataKsiegowania, KosztyEgzekucji = new[] { x } }))
                    .Concat(wplataZaliczki.Select(x => new Day { Date = x.Data, WplatyZaliczki = new[] { x } }))
                    .ToLookup(x => x.Date).Select(x => new Day()
                    {
                        Date = x.Key, 
                        SplatyDluznika = x.SelectMany(y => y.SplatyDluznika), 
                        ZwrotyKomornika = x.SelectMany(y => y.ZwrotyKomornika), 
                        KosztyEgzekucji = x.SelectMany(y => y.KosztyEgzekucji), 
                        WplatyZaliczki = x.SelectMany(y => y.WplatyZaliczki)
                    })
                .OrderBy(z=>z.Date).ToArray();

            
            this.Log("Przelatywanie dni");
            // These four totals persist across all days; the temp values declared inside the loop
            // reset daily.
            decimal zyskUwierzyciela = 0.00m;
            decimal zyskDluznika = 0.00m;
            decimal przyrostSaldaJejMoscP = 0.00m;
            decimal przyrostKosztowEgzekucyjnychZWplaty = 0.00m;

            // Accumulated over all days and returned together at the end; splaty is also passed to
            // the Ksp manager, so cost matching on a given day sees the payment splits from
            // earlier days only.
            List<KKPobranyKosztEgzekucjiDataModification> kosztyModification = new List<KKPobranyKosztEgzekucjiDataModification>();
            List<SplataDluznikaModification> splaty = new List<SplataDluznikaModification>();
            List<UjemneSaldo> listaUjemnychSald = new List<UjemneSaldo>();

            int indexAssignmentCounter = 0;
            foreach (var day in dni)
            {
                indexAssignmentCounter++;
                this.Log($"Processing day({indexAssignmentCounter})...");
                // Each daily total is rounded to two decimals before use, so the later comparisons
                // work on whole cents.
                decimal wplataZaliczkiDnia = day.WplatyZaliczki.Sum(x => x.KwotaOriginal).Round(2).ToDecimal();
                decimal kosztyEgzekucjiDnia = day.KosztyEgzekucji.Sum(x => x.Pke.Kwota).Round(2).ToDecimal();
                decimal splatyDluznikaDnia = Math.Round(day.SplatyDluznika.Sum(x => x.Kwota), 2);
                decimal zwrotyKomornikaDnia = Math.Round(day.ZwrotyKomornika.Sum(x => x.Kwota), 2);


                // tempSaldoWplata is the part of today's costs charged to zyskUwierzyciela, and
                // tempSaldoKosztow is today's payment excess moved to zyskUwierzyciela; they feed
                // the two matching loops below.
                decimal tempSaldoWplata = 0.00m;
                decimal tempSaldoKosztow = 0.00m;
                decimal tempKwotaSplaconychKosztowDoPrzepiecia = 0.00m;
                decimal tempKwotaSaldaWierzycielaDoPrzepieciaNaSaldoDluznika = 0.00m;

                // wplataZaliczki raise zyskDluznika and zwrotyKomornika lower it before costs are
                // charged, so same-day advances can cover same-day costs.
                zyskDluznika = zyskDluznika + wplataZaliczkiDnia;
                zyskDluznika = zyskDluznika - zwrotyKomornikaDnia;

                if (kosztyEgzekucjiDnia > 0)
                {
                    // Costs are taken from zyskDluznika first. Only what it cannot cover goes to
                    // zyskUwierzyciela.
                    if (kosztyEgzekucjiDnia <= zyskDluznika)
                    {
                        zyskDluznika = zyskDluznika - kosztyEgzekucjiDnia;
                        przyrostKosztowEgzekucyjnychZWplaty =
                            przyrostKosztowEgzekucyjnychZWplaty + kosztyEgzekucjiDnia;
                    }
                    else
                    {
                        // Example: zyskDluznika 100, costs 150, zyskUwierzyciela 30. The remainder
                        // is 50, przyrostKosztowEgzekucyjnychZWplaty grows by 100, zyskDluznika
                        // becomes 0, zyskUwierzyciela becomes -20, and tempSaldoWplata becomes 50.
                        kosztyEgzekucjiDnia = kosztyEgzekucjiDnia - zyskDluznika;
                        przyrostKosztowEgzekucyjnychZWplaty = przyrostKosztowEgzekucyjnychZWplaty + zyskDluznika;
                        zyskDluznika = 0.00m;
                        zyskUwierzyciela =
                            zyskUwierzyciela - kosztyEgzekucjiDnia;
                        tempSaldoWplata = kosztyEgzekucjiDnia;
                        // A shortfall in zyskUwierzyciela moves back onto zyskDluznika and is
                        // removed from tempSaldoWplata. Continuing the example: zyskUwierzyciela
                        // 0, zyskDluznika -20, tempSaldoWplata 30.
                        if (zyskUwierzyciela < 0.00m)
                        {
                            decimal reducedZyskUwierzyciela = Math.Abs(zyskUwierzyciela);
                            zyskUwierzyciela = 0.00m;
                            zyskDluznika = zyskDluznika - reducedZyskUwierzyciela;
                            tempSaldoWplata = tempSaldoWplata - reducedZyskUwierzyciela;
                        }
                    }

                }

                if (splatyDluznikaDnia > 0)
                {
                    // przyrostSaldaJejMoscP may rise only up to
                    // przyrostKosztowEgzekucyjnychZWplaty, the total of costs paid from
                    // zyskDluznika; payments within that cap only raise it.
                    if (splatyDluznikaDnia + przyrostSaldaJejMoscP <= przyrostKosztowEgzekucyjnychZWplaty)
                    {
                        przyrostSaldaJejMoscP =
                            przyrostSaldaJejMoscP + splatyDluznikaDnia;
                    }
                    else
                    {
                        // Example: cap 100, przyrostSaldaJejMoscP 80, payments 50. Room is 20, the
                        // excess tempSaldoKosztow is 30, przyrostSaldaJejMoscP becomes 100,
                        // zyskDluznika falls by 30 and zyskUwierzyciela rises by 30.
                        var reducedPrzyrostSaldaJejMoscP = przyrostKosztowEgzekucyjnychZWplaty - przyrostSaldaJejMoscP;
                        tempSaldoKosztow =
                            splatyDluznikaDnia - reducedPrzyrostSaldaJejMoscP;
                        przyrostSaldaJejMoscP = przyrostKosztowEgzekucyjnychZWplaty;
                        zyskDluznika = zyskDluznika - tempSaldoKosztow;
                        zyskUwierzyciela = zyskUwierzyciela + tempSaldoKosztow;
                    }
                }

                // Distributes tempSaldoWplata over today's cost items, using whole items first and
                // splitting one item for any rest.
                tempKwotaSplaconychKosztowDoPrzepiecia = tempSaldoWplata;

                while(tempKwotaSplaconychKosztowDoPrzepiecia > 0.00m)
                {

                    // Only costs not yet consumed whose rounded amount fits in what is left are
                    // candidates.
                    var fitting = day
                        .KosztyEgzekucji
                        .Where(x => x.Available && x.Pke.Kwota.Round(2).ToDecimal() <= tempKwotaSplaconychKosztowDoPrzepiecia);
                    KKPobranyKosztEgzekucjiData fitKoszt = null;

                    if (fitting.Any())
                    {
                        // Takes the largest candidate so the fewest whole items are used; ties
                        // resolve to the first in day order.
                        fitKoszt =
                            fitting.FirstOrDefault(x => x.Pke.Kwota == fitting.Max(y => y.Pke.Kwota));
                    }

                    if (fitKoszt != null)
                    {
                        KKPobranyKosztEgzekucjiData kosztClone = fitKoszt.MakeClone();
                        // Marking the original as consumed keeps it out of later iterations and is
                        // what lets this loop end.
                        fitKoszt.Available = false;
                        tempKwotaSplaconychKosztowDoPrzepiecia =
                            tempKwotaSplaconychKosztowDoPrzepiecia - fitKoszt.Pke.Kwota.Round(2).ToDecimal();
                        tempKwotaSplaconychKosztowDoPrzepiecia = Math.Round(tempKwotaSplaconychKosztowDoPrzepiecia, 2);

                        List<KKPobranyKosztEgzekucjiData> kosztyList =
                            new List<KKPobranyKosztEgzekucjiData>();

                        List<SplataKosztu> kspTransferSplits = null;
                        // The manager may split the amount over several Ksp values; one split
                        // keeps the clone, while several splits give one clone per split carrying
                        // that split's amount and Ksp.
                        kspTransferSplits = _kspSwitchingManager.TakeNextKspForKoszt(kspTransferSplits, splaty,
                            kosztClone.Pke.Kwota.Round(2).ToDecimal());
                        if (kspTransferSplits.Count == 1)
                        {
                            kosztClone.Ksp = kspTransferSplits[0].Ksp;
                            kosztyList.Add(kosztClone);
                        }
                        else
                        {
                            foreach (var kspTransferSplit in kspTransferSplits)
                            {
                                KKPobranyKosztEgzekucjiData splitKosztClone = kosztClone.MakeClone();
                                splitKosztClone.Pke.Kwota = ((double) kspTransferSplit.Kwota).Round(2);
                                splitKosztClone.Ksp = kspTransferSplit.Ksp;
                                kosztyList.Add(splitKosztClone);
                            }
                        }

                        // Records the consumed original (as a clone) together with the re-assigned
                        // pieces.
                        KKPobranyKosztEgzekucjiDataModification koszt = new KKPobranyKosztEgzekucjiDataModification(fitKoszt.MakeClone(), kosztyList);

                        kosztyModification.Add(koszt);
                    }
                    else
                    {
                        // No whole item fits, so the first available item is split; this case
                        // always ends the loop by zeroing what is left.
                        KKPobranyKosztEgzekucjiData kosztData =
                            day.KosztyEgzekucji.FirstOrDefault(x => x.Available);

                        if (kosztData != null)
                        {
                            KKPobranyKosztEgzekucjiData kosztClone = kosztData.MakeClone(); //nowa splata bedzie acitve do przepiecia
                            KKPobranyKosztEgzekucjiData kosztClone2 = kosztData.MakeClone(); //to trzeba przepiąć
                            kosztData.Available = false;
                            // Example: item 80, 30 left. kosztClone keeps 50 and stays with the
                            // original assignment, and kosztClone2 takes 30 and gets new Ksp
                            // values.
                            decimal podziel1 = kosztData.Pke.Kwota.Round(2).ToDecimal() -
                                             tempKwotaSplaconychKosztowDoPrzepiecia;
                            decimal podziel2 = tempKwotaSplaconychKosztowDoPrzepiecia;
                            tempKwotaSplaconychKosztowDoPrzepiecia = 0.00m;
                            kosztClone.Pke.Kwota = ((double)podziel1).Round(2);
                            kosztClone2.Pke.Kwota = ((double)podziel2).Round(2);

                            List<KKPobranyKosztEgzekucjiData> kosztyList =
                                new List<KKPobranyKosztEgzekucjiData>();

                            List<SplataKosztu> kspTransferSplits = null;
                            kspTransferSplits = _kspSwitchingManager.TakeNextKspForKoszt(kspTransferSplits,
                                splaty,
                                kosztClone2.Pke.Kwota.Round(2).ToDecimal());
                            if (kspTransferSplits.Count == 1)
                            {
                                kosztClone2.Ksp = kspTransferSplits[0].Ksp;
                                kosztyList.Add(kosztClone2);
                            }
                            else
                            {
                                foreach (var kspTransferSplit in kspTransferSplits)
                                {
                                    KKPobranyKosztEgzekucjiData splitKosztClone = kosztClone2.MakeClone();
                                    splitKosztClone.Pke.Kwota = ((double)kspTransferSplit.Kwota).Round(2);
                                    splitKosztClone.Ksp = kspTransferSplit.Ksp;
                                    kosztyList.Add(splitKosztClone);
                                }
                            }

                            // The third argument carries the part that stays, which the whole-item
                            // case does not have.
                            KKPobranyKosztEgzekucjiDataModification koszt = new KKPobranyKosztEgzekucjiDataModification(kosztData.MakeClone(), kosztyList, kosztClone);
                            kosztyModification.Add(koszt);
                        }
                        else
                        {
                            // Stops when no cost item remains available, even if some amount is
                            // left unmatched.
                            break;
                        }
                    }

                }

                // Distributes tempSaldoKosztow over today's debtor payments in the same way: whole
                // payments first, then a split.
                tempKwotaSaldaWierzycielaDoPrzepieciaNaSaldoDluznika = tempSaldoKosztow;

                while (tempKwotaSaldaWierzycielaDoPrzepieciaNaSaldoDluznika > 0.00m)
                {
                    SplataDluznikaModification splataDluznikaModification = null;

                    // Candidates are payments still open for fixing whose remaining amount fits in
                    // what is left.
                    var fitting = day.SplatyDluznika
                        .Where(x => x.AvailableForSplatyFixing &&
                                    x.RemainingKwotaForSplatyFixing <=
                                    tempKwotaSaldaWierzycielaDoPrzepieciaNaSaldoDluznika);

                    WplataUnitExtended fittingWplata = null;

                    if (fitting.Any())
                    {
                        // Largest fitting remaining amount wins; ties go to the first in day
                        // order.
                        fittingWplata = fitting.FirstOrDefault(x =>
                            x.RemainingKwotaForSplatyFixing ==
                            fitting.Max(y => y.RemainingKwotaForSplatyFixing));
                    }

                    if (fittingWplata != null)
                    {
                        // The clone becomes a payment from nazwaKomornika with type
                        // rodzajSplatyKomornika, Id_osoba_wplacajaca -1 and cleared UserData; the
                        // original is passed as both the source and the modified entry.
                        WplataUnitExtended nowaSplata = fittingWplata.MakeClone();
                        tempKwotaSaldaWierzycielaDoPrzepieciaNaSaldoDluznika =
                            tempKwotaSaldaWierzycielaDoPrzepieciaNaSaldoDluznika -
                            fittingWplata.RemainingKwotaForSplatyFixing;
                        // Zeroing the remaining amount keeps this payment from being subtracted
                        // again.
                        fittingWplata.RemainingKwotaForSplatyFixing = 0.00m;
                        nowaSplata.RodzajWplaty = rodzajSplatyKomornika;
                        nowaSplata.OdKogoPieniadzeNazwaRazem = nazwaKomornika;
                        nowaSplata.Id_osoba_wplacajaca = -1;
                        nowaSplata.UserData.Clear();
                        splataDluznikaModification =
                            new SplataDluznikaModification(fittingWplata, fittingWplata, nowaSplata);
                    }
                    else
                    {
                        // No payment fits whole, so the first open one is split into a part that
                        // stays and a part that is moved.
                        var fittingCase3 = day.SplatyDluznika
                            .FirstOrDefault(x => x.AvailableForSplatyFixing);
                        if (fittingCase3 != null)
                        {
                            WplataUnitExtended lewa = fittingCase3.MakeClone();
                            WplataUnitExtended lewaModification = fittingCase3.MakeClone();
                            WplataUnitExtended nowa = fittingCase3.MakeClone();
                            // The stay part is computed from Kwota, not from
                            // RemainingKwotaForSplatyFixing. Example: Kwota 120, 45 to move gives
                            // lewa 75 and lewaModification and nowa 45 each.
                            decimal kwotaPozostała = fittingCase3.Kwota - tempKwotaSaldaWierzycielaDoPrzepieciaNaSaldoDluznika;
                            decimal kwotaRozdziału = tempKwotaSaldaWierzycielaDoPrzepieciaNaSaldoDluznika;

                            fittingCase3.RemainingKwotaForSplatyFixing = kwotaPozostała;
                            tempKwotaSaldaWierzycielaDoPrzepieciaNaSaldoDluznika = 0.00m;
                            lewa.Kwota = kwotaPozostała;
                            lewa.UserData.Clear();
                            lewaModification.Kwota = kwotaRozdziału;
                            lewaModification.UserData.Clear();
                            nowa.Kwota = kwotaRozdziału;
                            nowa.RodzajWplaty = rodzajSplatyKomornika;
                            nowa.OdKogoPieniadzeNazwaRazem = nazwaKomornika;
                            nowa.Id_osoba_wplacajaca = -1;
                            nowa.UserData.Clear();
                            // Passes the original, the moved part, the new bailiff-side payment,
                            // and the remaining part lewa.
                            splataDluznikaModification = new SplataDluznikaModification(fittingCase3, lewaModification,
                                nowa, lewa);
                            
                        }
                    }
                    // Rounds after each step so decimal leftovers below one cent cannot keep the
                    // loop running.
                    tempKwotaSaldaWierzycielaDoPrzepieciaNaSaldoDluznika =
                        Math.Round(tempKwotaSaldaWierzycielaDoPrzepieciaNaSaldoDluznika, 2);

                    if (splataDluznikaModification != null)
                    {
                        splaty.Add(splataDluznikaModification);
                    }
                    else
                    {
                        // Stops when no payment is open for fixing, leaving any rest unmatched.
                        break;
                    }
                }


                // At most one entry per day is recorded, and only when a balance ends the day
                // below zero; each amount is stored as a positive value.
                if (zyskDluznika < 0.00m || zyskUwierzyciela < 0.00m)
                {
                    UjemneSaldo ujemneSaldo = new UjemneSaldo();
                    // Stores only the date part, dropping any time of day kept in Day.Date.
                    ujemneSaldo.Date = day.Date.Date;
                    if (zyskDluznika < 0.00m)
                    {
                        // A negative zyskDluznika is reported as SaldoSadu or as SaldoWierzyciela,
                        // depending on sadANieWierzyciel.
                        if (sadANieWierzyciel)
                        {
                            ujemneSaldo.SaldoSadu = Math.Abs(zyskDluznika);
                        }
                        else
                        {
                            ujemneSaldo.SaldoWierzyciela = Math.Abs(zyskDluznika);
                        }
                    }

                    if (zyskUwierzyciela < 0.00m)
                    {
                        // A negative zyskUwierzyciela is reported as SaldoDluznika.
                        ujemneSaldo.SaldoDluznika = Math.Abs(zyskUwierzyciela);
                    }
                    listaUjemnychSald.Add(ujemneSaldo);
                }
            }

            // Returns the three lists collected over all days.
            KosztySplaty kosztySplaty = new KosztySplaty { Koszty = kosztyModification, Splaty = splaty, UjemneSaldo = listaUjemnychSald};

            return kosztySplaty;
        }
    }
}
