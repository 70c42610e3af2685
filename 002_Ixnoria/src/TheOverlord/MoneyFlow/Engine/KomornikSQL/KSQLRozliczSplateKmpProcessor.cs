/*
 * Settles one incoming payment against a shared list of claims held in the context and keeps any
 * surplus in per-kind overpayment balances on that same context. Processing first spends the
 * overpayment balances already stored in the context on open claims, through RozliczNadplate. It
 * then applies the payment to claims with the same IdRaty that fell due on or before its payment
 * date. Any remainder of a FAL or AlimentyZwykle payment goes to one further claim or back into
 * the matching overpayment balance. Claims, payment and balances are all changed in place, so each
 * call's results feed the next call made with the same context.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.MoneyFlow.Engine.KomornikSQL.Interfaces;
using Ixnoria.TheOverlord.MoneyFlow.Engine.KomornikSQL.Enum;
using Ixnoria.TheOverlord.MoneyFlow.InternalDataContainers.KomornikKSQL;
using Ixnoria.TheOverlord.MoneyFlow.Logging;
using System.Collections.Generic;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KomornikSQL
{
    internal class KSQLRozliczSplateKmpProcessor : IKSQLRozliczSplateKmpProcessor
    {
        /// <summary>
        /// Used only on the FAL path, for claims settled on a payment date other than the context's
        /// DataPracy.
        /// </summary>
        private readonly IKSQLOdsetkiProcessor _odsetkiProcessor;
        private readonly ILogManager _logManager;

        /// <summary>
        /// Both collaborators are injected and stored without checks; every method below logs
        /// through _logManager, so a null log manager fails on the first call.
        /// </summary>
        public KSQLRozliczSplateKmpProcessor(IKSQLOdsetkiProcessor odsetkiProcessor, ILogManager logManager)
        {
            _odsetkiProcessor = odsetkiProcessor;
            _logManager = logManager;
        }

        /// <summary>
        /// Writes its results into splataRoszczenKmp.Kwota, the Kwota of the claims in
        /// context.RoszczeniaKmp, and the two overpayment totals on context; it returns nothing.
        /// </summary>
        public void Processing(KSQLSplataRoszczenKmp splataRoszczenKmp, KSQLSwiadczeniaContext context)
        {
            _logManager.Log("MoneyFlow.Engine.KomornikSQL.KSQLRozliczSplateKmpProcessor.Processing", "started", "beginning of logic", 25);

            // The FAL balance is spent only when it is positive and at least one FAL claim exists,
            // so a zero or negative balance is left unchanged.
            bool any = (context.KwotaNadplatyFal > 0 && context.RoszczeniaKmp.Where(x => x.RodzajRoszczeniaKmp == ERodzajRoszczeniaKmp.FAL).Count() > 0);

            if (any)
            {
                _logManager.Log("MoneyFlow.Engine.KomornikSQL.KSQLRozliczSplateKmpProcessor.Processing_KwotaNadplatyFal", "started", "beginning of logic", 28);

                // ToList builds a new list, but it holds the same claim objects as
                // context.RoszczeniaKmp, so the reductions made by RozliczNadplate change the
                // context's claims directly; the returned remainder replaces the stored balance.
                context.KwotaNadplatyFal = RozliczNadplate(context.RoszczeniaKmp.Where(x => x.RodzajRoszczeniaKmp == ERodzajRoszczeniaKmp.FAL).ToList(),
                                                           context.KwotaNadplatyFal);
            }

            _logManager.Log("MoneyFlow.Engine.KomornikSQL.KSQLRozliczSplateKmpProcessor.Processing", "started", "beginning of logic", 32);

            // The guard checks only for AlimentyZwykle claims, but the call below passes every
            // claim whose kind is not FAL.
            any = (context.KwotaNadplatyAlimentyZwykle > 0 && context.RoszczeniaKmp.Where(x => x.RodzajRoszczeniaKmp == ERodzajRoszczeniaKmp.AlimentyZwykle).Count() > 0);

            if (any)
            {
                _logManager.Log("MoneyFlow.Engine.KomornikSQL.KSQLRozliczSplateKmpProcessor.Processing_KwotaNadplatyAlimentyZwykle", "started", "beginning of logic", 35);

                context.KwotaNadplatyAlimentyZwykle = RozliczNadplate(context.RoszczeniaKmp.Where(x => x.RodzajRoszczeniaKmp != ERodzajRoszczeniaKmp.FAL).ToList(),
                                                                      context.KwotaNadplatyAlimentyZwykle);
            }


            _logManager.Log("MoneyFlow.Engine.KomornikSQL.KSQLRozliczSplateKmpProcessor.Processing", "run", "line of logic", 39);

            // Non-FAL payments walk only claims with a non-zero Kwota; FAL payments take the
            // indexed loop below, which has no such filter and can also schedule the odsetki call.
            if (splataRoszczenKmp.TypSplacanejRaty != ERodzajRoszczeniaKmp.FAL)
            {
                _logManager.Log("MoneyFlow.Engine.KomornikSQL.KSQLRozliczSplateKmpProcessor.Processing_TypSplacanejRaty", "run", "line of logic", 42);

                foreach (KSQLRoszczeniaKmp roszczeniaKmp in context.RoszczeniaKmp.Where(x => x.Kwota != 0))
                {
                    _logManager.Log("MoneyFlow.Engine.KomornikSQL.KSQLRozliczSplateKmpProcessor.Processing_IdKwoty: " + roszczeniaKmp.IdKwoty.ToString(), "rozliczanaRataKmp", "foreach part", 45);


                    // A claim is settled only if the payment still has money left, the claim
                    // shares the payment's IdRaty, and it fell due on or before the payment date;
                    // claims are taken in list order.
                    if (splataRoszczenKmp.Kwota != 0 && roszczeniaKmp.IdRaty == splataRoszczenKmp.IdRaty && roszczeniaKmp.TerminPlatnosciRaty <= splataRoszczenKmp.DataWplaty)
                    {
                        _logManager.Log("MoneyFlow.Engine.KomornikSQL.KSQLRozliczSplateKmpProcessor.Processing_DataReceived", "cond", "id raty == KSQL_W_N_ID_RATY_ALIMENCYJNEJ AND TERMIN_PLATNOSCI <= KSQL_W_N_DATA_WPLATY", 48);

                        // Example: claim 300 and payment 120 leave the claim at 180 and the
                        // payment at 0, and every later claim then fails the Kwota != 0 test on
                        // the payment.
                        if (roszczeniaKmp.Kwota >= splataRoszczenKmp.Kwota)
                        {
                            _logManager.Log("MoneyFlow.Engine.KomornikSQL.KSQLRozliczSplateKmpProcessor.Processing_DataReceived", "cond", "roszczeniaKmp.Kwota > zrealizowanaSplataRoszczeniaKmp.Kwota", 51);
                            roszczeniaKmp.Kwota -= splataRoszczenKmp.Kwota;
                            splataRoszczenKmp.Kwota = 0;
                        }
                        else
                        {
                            _logManager.Log("MoneyFlow.Engine.KomornikSQL.KSQLRozliczSplateKmpProcessor.Processing_DataReceived", "cond", "splata raty is less than Kwota naleznosc", 57);
                            // Example: claim 50 and payment 120 zero the claim and carry 70 on to
                            // the next matching claim in the list.
                            splataRoszczenKmp.Kwota -= roszczeniaKmp.Kwota;
                            roszczeniaKmp.Kwota = 0;
                        }
                    }
                }
            }

            else
            {
                _logManager.Log("MoneyFlow.Engine.KomornikSQL.KSQLRozliczSplateKmpProcessor.Processing_TypSplacanejRaty", "else", "else if part", 66);

                // An index loop over the full list, so claims whose Kwota is already zero still
                // match and still reach the odsetki check below.
                for (int i = 0; i < context.RoszczeniaKmp.Count; i++)
                {
                    _logManager.Log("MoneyFlow.Engine.KomornikSQL.KSQLRozliczSplateKmpProcessor.Processing_Index: " + i.ToString(), "rozliczanaRataAlim", "foreach part", 69);

                    if (context.RoszczeniaKmp[i].TerminPlatnosciRaty <= splataRoszczenKmp.DataWplaty)
                    {
                        _logManager.Log("MoneyFlow.Engine.KomornikSQL.KSQLRozliczSplateKmpProcessor.Processing_DataReceived", "cond", "splataRoszczenKmp.TerminPlatnosci <= splataRoszczenKmp.DataWplaty", 72);

                        // The payment's Kwota is checked per claim, so once it reaches zero no
                        // later claim is reduced or passed to the odsetki processor.
                        if (splataRoszczenKmp.Kwota != 0 && context.RoszczeniaKmp[i].IdRaty == splataRoszczenKmp.IdRaty)
                        {
                            _logManager.Log("MoneyFlow.Engine.KomornikSQL.KSQLRozliczSplateKmpProcessor.Processing_DataReceived", "cond", "id raty == KSQL_W_N_ID_RATY_ALIMENCYJNEJ", 75);

                            if (context.RoszczeniaKmp[i].Kwota >= splataRoszczenKmp.Kwota)
                            {
                                _logManager.Log("MoneyFlow.Engine.KomornikSQL.KSQLRozliczSplateKmpProcessor.Processing_DataReceived", "line", "roszczeniaKmp.Kwota += -==", 78);
                                context.RoszczeniaKmp[i].Kwota -= splataRoszczenKmp.Kwota;
                                splataRoszczenKmp.Kwota = 0;
                            }
                            else
                            {
                                _logManager.Log("MoneyFlow.Engine.KomornikSQL.KSQLRozliczSplateKmpProcessor.Processing_DataReceived", "log", "log", 84);
                                splataRoszczenKmp.Kwota -= context.RoszczeniaKmp[i].Kwota;
                                context.RoszczeniaKmp[i].Kwota = 0;
                            }

                            // The FAL test always holds inside this branch. The call needs a
                            // payment dated other than DataPracy and a claim whose display date is
                            // later than its due date.
                            if (context.DataPracy != splataRoszczenKmp.DataWplaty
                                && splataRoszczenKmp.TypSplacanejRaty == ERodzajRoszczeniaKmp.FAL
                                && context.RoszczeniaKmp[i].DataWyswietlaniaRaty > context.RoszczeniaKmp[i].TerminPlatnosciRaty)
                            {
                                _logManager.Log("MoneyFlow.Engine.KomornikSQL.KSQLRozliczSplateKmpProcessor.Processing_DataReceived", "cond", "context.DataPracy != splataRoszczenKmp.DataWplaty" +
                                    "splataRoszczenKmp.TypSplacanejRaty == ERodzajRoszczeniaKmp.FAL" +
                                    "context.RoszczeniaKmp[i].DataWyswietlaniaRaty > context.RoszczeniaKmp[i].TerminPlatnosci", 90);

                                // Passes the range from the claim's due date to the day before
                                // DataPracy, together with the claim that was just settled.
                                _odsetkiProcessor.Processing(context, context.RoszczeniaKmp[i].TerminPlatnosciRaty, context.DataPracy.AddDays(-1), false, context.RoszczeniaKmp[i]);
                            }
                        }
                    }
                }
            }
            _logManager.Log("MoneyFlow.Engine.KomornikSQL.KSQLRozliczSplateKmpProcessor.Processing", "endOfService", "end", 98);

            // Money left on a FAL payment after the loop is placed in the block below. Money left
            // on a payment of a kind that is neither FAL nor AlimentyZwykle stays on
            // splataRoszczenKmp.
            if (splataRoszczenKmp.Kwota > 0 && splataRoszczenKmp.TypSplacanejRaty == ERodzajRoszczeniaKmp.FAL)
            {
                _logManager.Log("MoneyFlow.Engine.KomornikSQL.KSQLRozliczSplateKmpProcessor.Processing", "remainingAmount", "line of logic", 101);

                if (context.RoszczeniaKmp.Count > 0)
                {
                    _logManager.Log("MoneyFlow.Engine.KomornikSQL.KSQLRozliczSplateKmpProcessor.Processing", "rozliczanaLastRataKmp", "line of logic", 104);

                    // Picks the last FAL claim in list order with the same IdRaty, due by the
                    // payment date and still positive.
                    var lastRoszczeniaKmpFAL = context.RoszczeniaKmp.Where(x => x.IdRaty == splataRoszczenKmp.IdRaty
                                                                                && x.TerminPlatnosciRaty <= splataRoszczenKmp.DataWplaty
                                                                                && x.Kwota > 0
                                                                                && x.RodzajRoszczeniaKmp == ERodzajRoszczeniaKmp.FAL).LastOrDefault();

                    _logManager.Log("MoneyFlow.Engine.KomornikSQL.KSQLRozliczSplateKmpProcessor.Processing_LastRoszczenieKmpFAL", "data recived", "line of logic", 108);

                    if (lastRoszczeniaKmpFAL != null)
                    {
                        // The whole remainder is taken off that claim with no cap at the claim's
                        // amount.
                        RozliczPozostaKwote(splataRoszczenKmp, lastRoszczeniaKmpFAL);
                    }
                    else
                    {
                        // With no claim to take the remainder, it is added to the FAL balance,
                        // which the next call spends at its start.
                        context.KwotaNadplatyFal += splataRoszczenKmp.Kwota;
                        splataRoszczenKmp.Kwota = 0;
                    }
                }
                else
                {
                    _logManager.Log("MoneyFlow.Engine.KomornikSQL.KSQLRozliczSplateKmpProcessor.Processing", "else", "line of logic", 113);
                    // An empty claim list sends the whole remainder to the FAL balance.
                    context.KwotaNadplatyFal += splataRoszczenKmp.Kwota;
                    splataRoszczenKmp.Kwota = 0;
                }
            }
            _logManager.Log("MoneyFlow.Engine.KomornikSQL.KSQLRozliczSplateKmpProcessor.Processing", "endStreamWriter", "line of logic", 119);

            // Same steps as the FAL block, but for AlimentyZwykle payments. It picks the first
            // matching claim in list order, not the last.
            if (splataRoszczenKmp.Kwota > 0 && splataRoszczenKmp.TypSplacanejRaty == ERodzajRoszczeniaKmp.AlimentyZwykle)
            {
                _logManager.Log("MoneyFlow.Engine.KomornikSQL.KSQLRozliczSplateKmpProcessor.Processing_SplataRoszczenKmp", "cond", "logic is going line of logic", 122);

                if (context.RoszczeniaKmp.Count > 0)
                {
                    _logManager.Log("MoneyFlow.Engine.KomornikSQL.KSQLRozliczSplateKmpProcessor.RoszczeniaKmp", "context.RoszczeniaKmp.Count", "line of logic", 125);

                    var roszczenieAlimentacyjne = context.RoszczeniaKmp.Where(x => x.IdRaty == splataRoszczenKmp.IdRaty
                                                                                   && x.TerminPlatnosciRaty <= splataRoszczenKmp.DataWplaty
                                                                                   && x.Kwota > 0
                                                                                   && x.RodzajRoszczeniaKmp == ERodzajRoszczeniaKmp.AlimentyZwykle).FirstOrDefault();

                    _logManager.Log("MoneyFlow.Engine.KomornikSQL.KSQLRozliczSplateKmpProcessor.Processing_NextRoszczenieAlimenty", "info recived", "line of logic", 129);

                    if (roszczenieAlimentacyjne != null)
                    {
                        _logManager.Log("MoneyFlow.Engine.KomornikSQL.KSQLRozliczSplateKmpProcessor.Processing", "next itereation if", "line of logic", 132);

                        RozliczPozostaKwote(splataRoszczenKmp, roszczenieAlimentacyjne);
                    }
                    else
                    {
                        _logManager.Log("MoneyFlow.Engine.KomornikSQL.KSQLRozliczSplateKmpProcessor.Processing", "first iteration else", "line of logic", 137);

                        // The remainder is stored as AlimentyZwykle overpayment. At the start of
                        // the next call it is spread over all non-FAL claims.
                        context.KwotaNadplatyAlimentyZwykle += splataRoszczenKmp.Kwota;
                        splataRoszczenKmp.Kwota = 0;
                    }
                }
                else
                {
                    _logManager.Log("MoneyFlow.Engine.KomornikSQL.KSQLRozliczSplateKmpProcessor.Processing", "else", "line of logic", 144);

                    // An empty claim list sends the whole remainder to the AlimentyZwykle balance.
                    context.KwotaNadplatyAlimentyZwykle += splataRoszczenKmp.Kwota;
                    splataRoszczenKmp.Kwota = 0;
                }
            }

            _logManager.Log("MoneyFlow.Engine.KomornikSQL.KSQLRozliczSplateKmpProcessor.Processing", "endOfService", "ending of logic", 149);
        }

        /// <summary>
        /// Spends kwotaNadplaty on the given claims in list order and returns what is left. It
        /// reduces only Kwota, never Odsetki. Example: overpayment 150 against claims of 100 and 80
        /// zeroes the first, leaves 30 on the second, and returns 0.
        /// </summary>
        public decimal RozliczNadplate(List<KSQLRoszczeniaKmp> roszczeniaKmp, decimal kwotaNadplaty)
        {
            _logManager.Log("MoneyFlow.Engine.KomornikSQL.KSQLRozliczSplateKmpProcessor.RozliczNadplate", "started", "beginning of logic", 154);
            // A claim with zero Kwota but non-zero Odsetki is still visited. Its Kwota stays zero
            // and the overpayment is unchanged.
            foreach (KSQLRoszczeniaKmp item in roszczeniaKmp.Where(x => x.Kwota != 0 || x.Odsetki != 0))
            {
                _logManager.Log("MoneyFlow.Engine.KomornikSQL.KSQLRozliczSplateKmpProcessor.RozliczNadplate_IdKwoty: " + item.IdKwoty.ToString(), "rozliczanieNadplatyPrawdaKmp", "foreach part", 157);

                // Once the overpayment reaches zero, the remaining claims are only logged, so the
                // loop runs to the end without changing them.
                if (kwotaNadplaty > 0)
                {
                    _logManager.Log("MoneyFlow.Engine.KomornikSQL.KSQLRozliczSplateKmpProcessor.RozliczNadplate", "cond", "kwotaNadplatyAlimentyZwykle > 0", 160);

                    // If the claim covers the whole overpayment, the claim absorbs it and the
                    // overpayment drops to zero.
                    if (item.Kwota >= kwotaNadplaty)
                    {
                        _logManager.Log("MoneyFlow.Engine.KomornikSQL.KSQLRozliczSplateKmpProcessor.RozliczNadplate", "data recived", "info recived", 163);

                        item.Kwota -= kwotaNadplaty;
                        kwotaNadplaty = 0;
                    }
                    else
                    {
                        _logManager.Log("MoneyFlow.Engine.KomornikSQL.KSQLRozliczSplateKmpProcessor.RozliczNadplate", "prawdaKmp", "code", 169);

                        // If the claim is smaller, it is cleared and only the difference moves on
                        // to the next claim.
                        kwotaNadplaty -= item.Kwota;
                        item.Kwota = 0;
                    }
                }
            }
            _logManager.Log("MoneyFlow.Engine.KomornikSQL.KSQLRozliczSplateKmpProcessor.RozliczNadplate", "nd", "ending of service", 175);

            // A non-positive input is returned unchanged, because the guard above stops every
            // subtraction.
            return kwotaNadplaty;
        }

        /// <summary>
        /// Moves the payment's entire remaining Kwota onto the given claim in one step. Callers
        /// choose the claim and call this only when the payment's Kwota is positive.
        /// </summary>
        private void RozliczPozostaKwote(KSQLSplataRoszczenKmp splataRoszczenKmp, KSQLRoszczeniaKmp roszczenie)
        {

            _logManager.Log("MoneyFlow.Engine.KomornikSQL.KSQLRozliczSplateKmpProcessor.RozliczPozostaKwote", "started", "started", 181);

            // The claim is reduced by the full remainder, so its Kwota falls below zero whenever
            // the remainder is larger than the claim.
            roszczenie.Kwota -= splataRoszczenKmp.Kwota;
            splataRoszczenKmp.Kwota = 0;
        }
    }
}
