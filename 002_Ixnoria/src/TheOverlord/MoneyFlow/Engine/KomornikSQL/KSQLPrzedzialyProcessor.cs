/*
 * Handles one date interval of a claims calculation. Payments dated exactly on the interval's
 * start are settled against claims through injected processors, and interest for the interval is
 * then computed. The general overload settles repayments and then computes interest. The Kmp
 * overload works in this order: it settles its payments and records the date of the last ordinary
 * maintenance payment in an instance field; it applies any maintenance overpayment still held in
 * the context; it may move one FAL installment's due date; and it then runs interest repayment and
 * interest calculation, in an order that depends on whether a FAL payment falls on the interval's
 * start.
 */
using Ixnoria.TheOverlord.MoneyFlow.Engine.Common;
using Ixnoria.TheOverlord.MoneyFlow.Engine.KomornikSQL.Enum;
using Ixnoria.TheOverlord.MoneyFlow.Engine.KomornikSQL.Interfaces;
using Ixnoria.TheOverlord.MoneyFlow.InternalDataContainers.KomornikKSQL;
using Ixnoria.TheOverlord.MoneyFlow.Logging;
using Ixnoria.Utils.ExtensionMethods;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KomornikSQL
{
    internal class KSQLPrzedzialyProcessor : IKSQLPrzedzialyProcessor
    {
        private readonly IKSQLOdsetkiProcessor _odsetkiProcessor;
        private readonly IKSQLRozliczSplateProcessor _rozliczSplatProcessor;
        private readonly IKSQLRozliczSplateKmpProcessor _rozliczSplateKmpProcessor;
        private readonly IKSQLSplataOdsetekKmpProcessor _splataOdsetekKmpProcessor;
        private readonly ILogManager _logManager;
        /// <summary>
        /// Used only to build the corrected FAL installment date in PoprawDatyRatFal.
        /// </summary>
        private readonly SwiadczeniaHelper _helper = new SwiadczeniaHelper();

        /// <summary>
        /// Holds state across one Kmp Processing call. That call resets it, fills it while settling
        /// payments and passes it to PoprawDatyRatFal.
        /// </summary>
        private DateTime? _dataSplatyRoszczenia = null;

        public KSQLPrzedzialyProcessor(IKSQLOdsetkiProcessor odsetkiProcessor,
            IKSQLRozliczSplateProcessor rozliczSplatProcessor,
            IKSQLRozliczSplateKmpProcessor rozliczSplateKmpProcessor,
            IKSQLSplataOdsetekKmpProcessor splataOdsetekKmpProcessor,
            ILogManager logManager)
        {
            _odsetkiProcessor = odsetkiProcessor;
            _rozliczSplatProcessor = rozliczSplatProcessor;
            _rozliczSplateKmpProcessor = rozliczSplateKmpProcessor;
            _splataOdsetekKmpProcessor = splataOdsetekKmpProcessor;
            _logManager = logManager;
        }

        /// <summary>
        /// Repayments are settled before interest is computed, so the interest for the interval
        /// sees balances already reduced by payments made on dataStart.
        /// </summary>
        public void Processing(KSQLSwiadczeniaContext context, DateTime dataStart, DateTime dataEnd, KSQLRoszczenia roszczenieOprocentowanieSkarbowe = null)
        {
            for (int i = 0; i < context.SplataRoszczen.Count; i++)
            {
                // DateTime equality compares the full value, time of day included, so a payment
                // only counts if its timestamp equals dataStart exactly.
                if (context.SplataRoszczen[i].DataWplaty == dataStart)
                {
                    _rozliczSplatProcessor.Processing(context.SplataRoszczen[i], context);
                }
            }

            _odsetkiProcessor.Processing(context, dataStart, dataEnd, roszczeniePojedyncze: roszczenieOprocentowanieSkarbowe);
        }

        public void Processing(KSQLSwiadczeniaContext context, DateTime dataStart, DateTime dataEnd, bool sprawaKmp)
        {
            _logManager.Log($"Processing", $"[KSQLPrzedzialyProcessor]", $"AppEngineVersion: {FullVersion.Version}", pLineNumber: 56);
            // Reset so that a date left by an earlier call cannot trigger a FAL date correction in
            // this interval.
            _dataSplatyRoszczenia = null;

            // This is the day of month of the last ordinary maintenance claim's due date. If there
            // is no such claim, LastOrDefault gives 0.
            var ost = context.RoszczeniaKmp.Where(x => x.RodzajRoszczeniaKmp == ERodzajRoszczeniaKmp.AlimentyZwykle)
                .Select(x => x.TerminPlatnosciRaty.Day).LastOrDefault();

            _logManager.Log($"BORSZCZ", $"[KSQLPrzedzialyProcessor]", $"AppEngineVersion: {FullVersion.Version}", pLineNumber: 61);
            for (int i = 0; i < context.SplataRoszczenKmp.Count; i++)
            {
                _logManager.Log($"[i] -> "+ i.ToString(), $"[KSQLPrzedzialyProcessor]", $"AppEngineVersion: {FullVersion.Version}", pLineNumber: 64);

                if (context.SplataRoszczenKmp[i].DataWplaty == dataStart)
                {
                    _logManager.Log(@"if (context.SplataRoszczenKmp[i].DataWplaty == dataStart)", $"[KSQLPrzedzialyProcessor]", $"AppEngineVersion: {FullVersion.Version}", pLineNumber: 68);
                    _rozliczSplateKmpProcessor.Processing(context.SplataRoszczenKmp[i], context);
                    // Each matching ordinary maintenance payment overwrites the field, so the last
                    // such payment on dataStart decides it. Payments of other kinds leave the
                    // field as it is.
                    _dataSplatyRoszczenia = context.SplataRoszczenKmp[i].TypSplacanejRaty == ERodzajRoszczeniaKmp.AlimentyZwykle ? context.SplataRoszczenKmp[i].DataWplaty : _dataSplatyRoszczenia;
                }
            }

            // Any leftover ordinary maintenance overpayment goes onto the ordinary maintenance
            // claims only. The context keeps the amount RozliczNadplate returns as the new
            // overpayment.
            if (context.KwotaNadplatyAlimentyZwykle != decimal.Zero)
            {
                _logManager.Log(@"if (context.KwotaNadplatyAlimentyZwykle != decimal.Zero)", $"[KSQLPrzedzialyProcessor]", $"AppEngineVersion: {FullVersion.Version}", pLineNumber: 77);
                context.KwotaNadplatyAlimentyZwykle = _rozliczSplateKmpProcessor.RozliczNadplate(context.RoszczeniaKmp.Where(x => x.RodzajRoszczeniaKmp == ERodzajRoszczeniaKmp.AlimentyZwykle).ToList(), context.KwotaNadplatyAlimentyZwykle);
            }

            _logManager.Log(@"PoprawDatyRatFal(...)", $"[KSQLPrzedzialyProcessor]", $"AppEngineVersion: {FullVersion.Version}", pLineNumber: 81);

            // This must run after the settlement loop, because it relies on the payment date that
            // loop recorded.
            PoprawDatyRatFal(_dataSplatyRoszczenia, ost,
                context.RoszczeniaKmp.Where(x => x.RodzajRoszczeniaKmp == ERodzajRoszczeniaKmp.FAL).ToList());

            _logManager.Log(@"//TEST?", $"[KSQLPrzedzialyProcessor]", $"AppEngineVersion: {FullVersion.Version}", pLineNumber: 84);

            // A FAL payment on dataStart reverses the usual order. Interest repayments are
            // processed first, then interest is computed. Otherwise interest is computed first and
            // the interest repayments are processed against it.
            if (context.SplataRoszczenKmp.Any(x => x.TypSplacanejRaty == ERodzajRoszczeniaKmp.FAL && x.DataWplaty == dataStart))
            {
                for (int i = 0; i < context.SplataRoszczenKmp.Count; i++)
                {
                    _logManager.Log($"for (int i = 0" + i.ToString(), $"[KSQLPrzedzialyProcessor]", $"AppEngineVersion: {FullVersion.Version}", pLineNumber: 89);
                    {
                        if (context.SplataRoszczenKmp[i].DataWplaty == dataStart)
                        {
                            _logManager.Log(@"if (context.SplataRoszczenKmp[i].DataWplaty == dataStart)", $"[KSQLPrzedzialyProcessor]", $"AppEngineVersion: {FullVersion.Version}", pLineNumber: 93);
                            _splataOdsetekKmpProcessor.Processing(context.SplataRoszczenKmp[i], context);
                        }
                    }
                }

                _odsetkiProcessor.Processing(context, dataStart, dataEnd, sprawaKmp: sprawaKmp);
            }
            else
            {

                _logManager.Log(@"jakis else", $"[KSQLPrzedzialyProcessor]", $"AppEngineVersion: {FullVersion.Version}", pLineNumber: 103);
                _odsetkiProcessor.Processing(context, dataStart, dataEnd, sprawaKmp: sprawaKmp);

                _logManager.Log(@"//TEST2?", $"[KSQLPrzedzialyProcessor]", $"AppEngineVersion: {FullVersion.Version}", pLineNumber: 106);
                for (int i = 0; i < context.SplataRoszczenKmp.Count; i++)
                {
                    _logManager.Log(@"for (int k", $"[KSQLPrzedzialyProcessor]", $"AppEngineVersion: {FullVersion.Version}", pLineNumber: 110);
                    if (context.SplataRoszczenKmp[i].DataWplaty == dataStart)
                    {
                        _logManager.Log(@"if (context.SplataRoszczenKmp[i].DataWplaty == dataStart)", $"[KSQLPrzedzialyProcessor]", $"AppEngineVersion: {FullVersion.Version}", pLineNumber: 113);
                        _splataOdsetekKmpProcessor.Processing(context.SplataRoszczenKmp[i], context);
                    }
                }
            }
        }

        /// <summary>
        /// Moves at most one FAL installment, the first one falling in the month before the
        /// maintenance payment. Its due date is shifted into the payment's month on the ordinary
        /// maintenance due day, but only if the installment was due later in its month than that
        /// day.
        /// </summary>
        private void PoprawDatyRatFal(DateTime? dataSplatyRoszczenia, int? terminRatyAlimentyZwykle, List<KSQLRoszczeniaKmp> ratyFal)
        {
            _logManager.Log("SerycHiggins", $"[KSQLPrzedzialyProcessor]", $"AppEngineVersion: {FullVersion.Version}", pLineNumber: 122);
            if (dataSplatyRoszczenia.HasValue && ratyFal.Count() != 0 && terminRatyAlimentyZwykle.HasValue)
            {

                _logManager.Log(@"if (ratyFal.Count() != 0 && terminRatyAlimentyZwykle.HasValue)", $"[KSQLPrzedzialyProcessor]", $"AppEngineVersion: {FullVersion.Version}", pLineNumber: 125);
                var dataDoPorownania = dataSplatyRoszczenia.Value.AddMonths(-1);
                _logManager.Log(@"var dataDoPorownania", $"[KSQLPrzedzialyProcessor]", $"AppEngineVersion: {FullVersion.Version}", pLineNumber: 128);

                // In February a due day above 28 is clamped to the month's length. For example, a
                // payment on 2024-02-10 with due day 31 gives DaysInMonth(2024, 2) = 29. Other
                // months use the due day unchanged.
                var dataAlimentow = ((dataSplatyRoszczenia.Value.Month == 2 && terminRatyAlimentyZwykle.Value > 28)
                    ? System.DateTime.DaysInMonth(dataSplatyRoszczenia.Value.Year, dataSplatyRoszczenia.Value.Month)
                    : terminRatyAlimentyZwykle.Value);

                _logManager.Log(@"var dataAlimentow", $"[KSQLPrzedzialyProcessor]", $"AppEngineVersion: {FullVersion.Version}", pLineNumber: 132);

                var nowaDataRatFAL = _helper.CreateDate(dataSplatyRoszczenia.Value.Year, dataSplatyRoszczenia.Value.Month, dataAlimentow);
                _logManager.Log(@"var nowaDataRatFAL", $"[KSQLPrzedzialyProcessor]", $"AppEngineVersion: {FullVersion.Version}", pLineNumber: 135);


                // Both dates are compared after Trim with EDateTimeTrim.Months, and only the first
                // match is taken. Worked case, assuming the trim keeps year and month: a payment
                // on 2023-03-15 gives a comparison date of 2023-02-15, which matches a FAL
                // installment due 2023-02-20.
                var rata = ratyFal.Where(x => x.TerminPlatnosciRaty.Trim(EDateTimeTrim.Months) == dataDoPorownania.Trim(EDateTimeTrim.Months)).FirstOrDefault();
                _logManager.Log(@"var rata = ratyFal.Where", $"[KSQLPrzedzialyProcessor]", $"AppEngineVersion: {FullVersion.Version}", pLineNumber: 138);

                // Continuing the example with due day 10: day 20 is greater than 10, so the
                // installment's due and display dates both become 2023-03-10. An installment due
                // on or before day 10 would keep its date.
                if (rata != null && rata.TerminPlatnosciRaty.Day > terminRatyAlimentyZwykle.Value)
                {
                    _logManager.Log(@"if (rata != null && rata.TerminPlatnosciRaty.Day > terminRatyAlimentyZwykle.Value)", $"[KSQLPrzedzialyProcessor]", $"AppEngineVersion: {FullVersion.Version}", pLineNumber: 141);
                    rata.TerminPlatnosciRaty = nowaDataRatFAL;
                    rata.DataWyswietlaniaRaty = nowaDataRatFAL;
                }
            }
        }
    }
}
