/*
 * Settles a case interval by interval, changing the shared context in place. For each interval it
 * first applies the claims that fall at its start, then sends each payment dated the day before
 * the start to the manual or automatic payment processor according to its payment type, and
 * finally asks the interest processor to compute interest over the interval. Because of this
 * order, interest for an interval is computed after that interval's claims and payments have been
 * applied. A separate NFAL path works the same way on its own payment list, claims and overpayment
 * balance, but handles payments before claims and calls interest with the flag set to true.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.Interfaces;
using Ixnoria.TheOverlord.MoneyFlow.Logging;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;
using Ixnoria.Utils.ExtensionMethods;
using MoneyFlowLib.InternalDataContainers.KancelariaKomornika;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika
{
    internal class KKPrzedzialProcessor : IKKPrzedzialProcessor
    {
        readonly IKKRoszczenieProcessor _roszczenieProcessor;
        readonly IKKSplatyAutomatyczneProcessor _splatyAutomatyczneProcessor;
        readonly IKKSplatyManualneProcessor _splatyManualneProcessor;
        readonly IKKSplatyNFALProcessor _splatyNFALProcessor;
        readonly IKKOdsetkiProcessor _odsetkiProcessor;
        readonly ILogManager _logManager;

        public KKPrzedzialProcessor(
            IKKRoszczenieProcessor roszczenieProcessor, 
            IKKSplatyAutomatyczneProcessor splatyAutomatyczneProcessor, 
            IKKSplatyManualneProcessor splatyManualneProcessor, 
            IKKSplatyNFALProcessor splatyNFALProcessor,
            IKKOdsetkiProcessor odsetkiProcessor,
            ILogManager logManager)
        {
            _roszczenieProcessor = roszczenieProcessor;
            _splatyAutomatyczneProcessor = splatyAutomatyczneProcessor;
            _splatyManualneProcessor = splatyManualneProcessor;
            _splatyNFALProcessor = splatyNFALProcessor;
            _odsetkiProcessor = odsetkiProcessor;
            _logManager = logManager;
        }


        /// <summary>
        /// Walks adjacent pairs of thresholds, so N thresholds give N-1 intervals, e.g. three
        /// thresholds T0, T1, T2 give T0→T1 and T1→T2. An array with fewer than two thresholds
        /// settles nothing. Every interval uses the case type taken from the input data.
        /// </summary>
        public void RozliczPrzedzialyForKMP(KKSwiadczeniaContext context)
        {
            for (int i = 0; i < context.ProgiCzasoweDlaRoszczenAlimentacyjnych.Length - 1; i++)
            {
                string message = $"ROZLICZENIE PRZEDZIAŁU {context.ProgiCzasoweDlaRoszczenAlimentacyjnych[i]} --> {context.ProgiCzasoweDlaRoszczenAlimentacyjnych[i + 1]}";
                _logManager.Log(message);

                RozliczPrzedzial(context, context.ProgiCzasoweDlaRoszczenAlimentacyjnych[i], context.ProgiCzasoweDlaRoszczenAlimentacyjnych[i + 1], context.InputData.TypSprawy);
            }
        }

        public void RozliczPrzedzial(KKSwiadczeniaContext context, DateTime start, DateTime end, ETypSprawy typSprawy)
        {
            // The start's month is used to pick Kmp claims whose due month matches, regardless of
            // the day.
            DateTime startTrimmedToMonth = start.Trim(EDateTimeTrim.Months);
            DateTime endTrimmedToMonth = end.Trim(EDateTimeTrim.Months);

            if (typSprawy == ETypSprawy.Kmp)
            {
                // In Kmp cases, claims are selected by the month of their due date rather than by
                // an exact date match.
                var roszczeniaDoPrzeliczeniaWNiniejszymPrzedziale = context.Roszczenia.Where(x => x.TerminRoszczenia.Trim(EDateTimeTrim.Months) == startTrimmedToMonth).ToArray();

                foreach (var roszczenie in roszczeniaDoPrzeliczeniaWNiniejszymPrzedziale)
                {
                    // A claim dated on or before the start has the stored overpayment offset
                    // against it, but only one dated exactly at the start is settled here. A claim
                    // earlier in the same month is therefore reduced but not settled in this
                    // interval.
                    if (roszczenie.Data_roszczenia.Value <= start)
                    {
                        UseKwotaNadplatyIfPossible(context, roszczenie);

                        if (roszczenie.Data_roszczenia.Value == start)
                        {
                            _roszczenieProcessor.RozliczRoszczenie(context, roszczenie, typSprawy);
                        }
                    }
                }

                // This handles the final interval, the one that ends the day after the work date.
                // The last claim is offset and settled there when its due date lies after the work
                // date. The call relies on the context holding at least one claim.
                var lastRoszczenie = context.Roszczenia.LastOrDefault();
                if (end == context.DataPracy.AddDays(1) && lastRoszczenie.TerminRoszczenia > context.DataPracy)
                {
                    UseKwotaNadplatyIfPossible(context, lastRoszczenie);
                    _roszczenieProcessor.RozliczRoszczenie(context, lastRoszczenie);
                }
            }
            else
            {
                // For other case types, only claims dated exactly at the interval start are
                // settled, with no overpayment offset.
                var roszczeniaDoPrzeliczeniaWNiniejszymPrzedziale = context.Roszczenia.Where(x => x.Data_roszczenia == start).ToArray();

                foreach (var roszczenie in roszczeniaDoPrzeliczeniaWNiniejszymPrzedziale)
                {
                    _roszczenieProcessor.RozliczRoszczenie(context, roszczenie);
                }
            }

            // A payment belongs to the interval that starts the day after its date, e.g. a payment
            // dated day D is settled in the interval starting D+1. Payments with a zero or
            // negative amount are skipped.
            var splatyDoPrzeliczeniaWNiniejszymPrzedziale = context.SplataRoszczen.Where(x => x.Data.AddDays(1d) == start && x.Kwota > 0).ToArray();

            foreach (var splata in splatyDoPrzeliczeniaWNiniejszymPrzedziale)
            {
                // Branches are tested in order and the first match wins. The foster-care social
                // insurance type appears twice: in Kms cases it gets 40, otherwise it falls
                // through to the later branch with 1. A payment type not listed in any branch is
                // neither logged nor settled.
                if (splata.TypWplaty == (int)ETypWyplaty.Zajecie_bieżące)
                {
                    _logManager.Log($"OBSŁUGA DLA TYPU WYPŁATY - {(ETypWyplaty)splata.TypWplaty}");

                    _splatyManualneProcessor.RozliczSplate(context, splata);
                }
                else if (splata.TypWplaty == (int)ETypWyplaty.Świadczenie_z_ubezpieczenia_społecznego_w_ramach_kosztów_zastępczej_opieki_nad_dzieckiem && context.InputData.TypSprawy == ETypSprawy.Kms)
                {
                    _logManager.Log($"OBSŁUGA DLA TYPU WYPŁATY - {(ETypWyplaty)splata.TypWplaty}");

                    _splatyAutomatyczneProcessor.RozliczSplatyAutomatyczne(context, splata, 40);
                }
                else if (splata.TypWplaty == (int)ETypWyplaty.Świadczenie_alimentacyjne || splata.TypWplaty == (int)ETypWyplaty.Świadczenie)
                {
                    _logManager.Log($"OBSŁUGA DLA TYPU WYPŁATY - {(ETypWyplaty)splata.TypWplaty}");

                    _splatyAutomatyczneProcessor.RozliczSplatyAutomatyczne(context, splata, 0);
                }
                else if (splata.TypWplaty == (int)ETypWyplaty.Świadczenie_stypendialne_kapitałowe)
                {
                    _logManager.Log($"OBSŁUGA DLA TYPU WYPŁATY - {(ETypWyplaty)splata.TypWplaty}");

                    _splatyAutomatyczneProcessor.RozliczSplatyAutomatyczne(context, splata, 11);
                }
                else if (splata.TypWplaty == (int)ETypWyplaty.Świadczenie_z_ubezpieczenia_społecznego_w_ramach_kosztów_zastępczej_opieki_nad_dzieckiem || splata.TypWplaty == (int)ETypWyplaty.Zasiłek_macierzyński)
                {
                    _logManager.Log($"OBSŁUGA DLA TYPU WYPŁATY - {(ETypWyplaty)splata.TypWplaty}");

                    _splatyAutomatyczneProcessor.RozliczSplatyAutomatyczne(context, splata, 1);
                }
                else if (splata.TypWplaty == (int)ETypWyplaty.Kwota_nadpłaty_pochodząca_ze_świadczeń_rodzinnych)
                {
                    _logManager.Log($"OBSŁUGA DLA TYPU WYPŁATY - {(ETypWyplaty)splata.TypWplaty}");

                    _splatyAutomatyczneProcessor.RozliczSplatyAutomatyczne(context, splata, 3);
                }
                else if (splata.TypWplaty == (int)ETypWyplaty.Wynagrodzenie || splata.TypWplaty == (int)ETypWyplaty.Wynagrodzenie_za_pracę ||
                         splata.TypWplaty == (int)ETypWyplaty.Renta_chorobowa || splata.TypWplaty == (int)ETypWyplaty.Renta_z_tytułu_wypadku_przy_pracy ||
                         splata.TypWplaty == (int)ETypWyplaty.Emerytura || splata.TypWplaty == (int)ETypWyplaty.Renta ||
                         splata.TypWplaty == (int)ETypWyplaty.Stała_wierzytelność_rodzinna)
                {
                    _logManager.Log($"OBSŁUGA DLA TYPU WYPŁATY - {(ETypWyplaty)splata.TypWplaty}");

                    // For these types the payment type value itself is passed as the third
                    // argument.
                    _splatyAutomatyczneProcessor.RozliczSplatyAutomatyczne(context, splata, splata.TypWplaty);
                }
            }

            _logManager.Log("OBSŁUGA ŚWIADCZENIA Z KMP DLA OKRESU (ODSETKI)");

            // The false flag selects the main-claims mode, as opposed to the NFAL call below.
            _odsetkiProcessor.WyliczOdsetki(context, start, end, false);
        }

        /// <summary>
        /// Offsets the context overpayment against a claim, and does nothing unless both are
        /// positive (a null amount fails the check). If the claim is larger, it is reduced by the
        /// whole overpayment and the overpayment becomes 0. Otherwise the overpayment is reduced by
        /// the claim and the claim becomes 0. For an overpayment of 100, a claim of 250 becomes 150
        /// with nothing left over, while a claim of 80 becomes 0 and leaves 20. The overpayment is
        /// decimal and the amount is double, so each step converts between them.
        /// </summary>
        private void UseKwotaNadplatyIfPossible(KKSwiadczeniaContext context, RoszczeniaOdsetki lastRoszczenie)
        {
            if (context.KwotaNadplaty > 0 && lastRoszczenie.Kwota > 0)
            {
                if (lastRoszczenie.Kwota > (double)context.KwotaNadplaty)
                {
                    lastRoszczenie.Kwota -= (double)context.KwotaNadplaty;
                    context.KwotaNadplaty = 0;
                    return;
                }
                else
                {
                    context.KwotaNadplaty -= (decimal)lastRoszczenie.Kwota.Value;
                    lastRoszczenie.Kwota = 0;
                }
            }
        }

        public void RozliczPrzedzialNFAL(KKSwiadczeniaContext context, DateTime start, DateTime end)
        {
            // NFAL payments use the same day-after matching as the main path. Type 1 is passed
            // with 2 and every other type with 1.
            for (int i = 0; i < context.SplataRoszczenNFAL.Count; i++)
            {
                if (context.SplataRoszczenNFAL[i].Data.AddDays(1d) == start)
                {
                    if (context.SplataRoszczenNFAL[i].TypWplaty == 1)
                    {
                        _logManager.Log($"ObsZUS = {context.SplataRoszczenNFAL[i].Kwota}");
                        _splatyNFALProcessor.RozliczSplateNFAL(context, context.SplataRoszczenNFAL[i], 2);
                    }
                    else
                    {
                        _logManager.Log($"ObsGFŚS = {context.SplataRoszczenNFAL[i].Kwota}");
                        _splatyNFALProcessor.RozliczSplateNFAL(context, context.SplataRoszczenNFAL[i], 1);
                    }
                }
            }

            // NFAL claims dated exactly at the start are only offset against the separate NFAL
            // overpayment, using the same rule as UseKwotaNadplatyIfPossible. They are not passed
            // to the claim processor.
            foreach (var roszczenie in context.RoszczeniaNFAL)
            {
                if (roszczenie.Data_roszczenia == start)
                {
                    if (context.KwotaNadplatyNFAL > 0 && roszczenie.Kwota > 0)
                    {
                        if (roszczenie.Kwota > (double)context.KwotaNadplatyNFAL)
                        {
                            roszczenie.Kwota -= (double)context.KwotaNadplatyNFAL;
                            context.KwotaNadplatyNFAL = 0;
                        }
                        else
                        {
                            context.KwotaNadplatyNFAL -= (decimal)roszczenie.Kwota.Value;
                            roszczenie.Kwota = 0;
                        }
                    }
                }
            }

            _logManager.Log("Obsługa przedziału");

            // The true flag runs interest in NFAL mode, after this interval's NFAL payments and
            // offsets have been applied.
            _odsetkiProcessor.WyliczOdsetki(context, start, end, true);
        }
    }
}
