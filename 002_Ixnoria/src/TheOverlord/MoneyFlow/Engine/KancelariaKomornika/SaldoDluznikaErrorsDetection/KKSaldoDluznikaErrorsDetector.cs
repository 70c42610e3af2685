/*
 * Corrects payment units and collects cost and balance data, but only when the input sets
 * FixSaldoDluznika. The context's units are split into four advance kinds, each pairing debtor
 * repayments (SplataZaliczki_*) with bailiff refunds (ZwrotZaliczki_*). The detection engine
 * processes each kind with its costs from WykorzystanieZaliczkiData and its context advance value.
 * The fixer then applies each kind's Splaty to the unit list. Cost records from all four runs are
 * concatenated, negative-balance entries are summed per calendar day, and both are written back
 * into the context.
 */
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.MoneyFlow.InternalDataContainers;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;
using MoneyFlowLib.InternalDataContainers.KancelariaKomornika;
using System;
using System.Collections.Generic;
using System.Linq;
using static Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums.ERodzajWplaty;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.SaldoDluznikaErrorsDetection
{
    internal class KKSaldoDluznikaErrorsDetector : IKKSaldoDluznikaErrorsDetector, ILoggable
    {
        /// <summary>
        /// Stateless as far as this class uses them: one engine and one fixer are reused across all
        /// four advance kinds.
        /// </summary>
        private readonly KKSaldoDluznikaErrorsDetectionEngine _saldoDluznikaErrorsDetectionEngine;
        private readonly KKSplatyZwrotyFixer _splatyZwrotyFixer;

        public KKSaldoDluznikaErrorsDetector()
        {

            _saldoDluznikaErrorsDetectionEngine = new KKSaldoDluznikaErrorsDetectionEngine();
            _splatyZwrotyFixer = new KKSplatyZwrotyFixer();
        }

        public void DetectKosztyErrorsAndFixSplaty(KKSwiadczeniaContext context)
        {
            // When the flag is off, the context and its output data are left exactly as they were.
            if (context.InputData.FixSaldoDluznika)
            {
                this.Log();
                var result = FixINTERNAL(context);

                // Falls back to an empty collection when the result is null, so later readers of
                // SplaconeKosztyToFix never see null.
                context.SplaconeKosztyToFix = result?.PkeToModify ?? [];

                context.OutputData.UjemneSaldo = result?.UjemneSaldo?.ToListSafe();
                // Read after FixINTERNAL has run, so the output reflects the switches the fixer
                // made to context.WplataUnits.
                context.OutputData.WplataUnits = context.WplataUnits.ToListSafe();
            }
        }

        private DataToFix FixINTERNAL(KKSwiadczeniaContext context)
        {
            // Keeps only units of the requested kind that are WplataUnitExtended and drops other
            // unit types without notice. The query is lazy, so it reads context.WplataUnits when
            // it is enumerated, not at this line.
            Func<IEnumerable<IWplataUnit>, ERodzajWplaty, IEnumerable<WplataUnitExtended>> Decorate = (s, r) => s
                .Where(x => x.RodzajWplaty == r && x is WplataUnitExtended)
                .Select(x => (WplataUnitExtended)x);

            this.Log();
            var wplatyZalWierz = Decorate(context.WplataUnits, SplataZaliczki_Wierzyciela_NaWydatki_PrzezDluznika);
            this.Log();
            var wplatyOplWierz = Decorate(context.WplataUnits, SplataZaliczki_Wierzyciela_NaOplatyStala_PrzezDluznika);
            this.Log();
            var wplatyZalSad = Decorate(context.WplataUnits, SplataZaliczki_Sadu_NaWydatki_PrzezDluznika);
            this.Log();
            var wplatyOplSad = Decorate(context.WplataUnits, SplataZaliczki_Sadu_NaOplateStala_PrzezDluznika);

            this.Log();
            // Refund units of the same four kinds, paired one-to-one with the repayment sequences
            // above.
            var rozliczeniaKomZalWierz = Decorate(context.WplataUnits, ZwrotZaliczki_NaWydatki_Wierzycielowi_PrzezKomornika);
            this.Log();
            var rozliczeniaKomOplWierz = Decorate(context.WplataUnits, ZwrotZaliczki_NaOplaty_Wierzycielowi_PrzezKomornika);
            this.Log();
            var rozliczeniaKomZalSad = Decorate(context.WplataUnits, ZwrotZaliczki_NaWydatki_Sadowi_PrzezKomornika);
            this.Log();
            var rozliczeniaKomOplSad = Decorate(context.WplataUnits, ZwrotZaliczki_NaOplate_Sadowi_PrzezKomornika);

            var koszty_WydatkiWierz_KomPrzek = context.WykorzystanieZaliczkiData.PobraneKosztyEgzekucjiFromZaliczka_Wydatki_Wierz;
            var koszty_OplatyWierz_KomPrzek = context.WykorzystanieZaliczkiData.PobraneKosztyEgzekucjiFromZaliczka_Oplaty_Wierz;
            var koszty_WydatkiSad_KomPrzek = context.WykorzystanieZaliczkiData.PobraneKosztyEgzekucjiFromZaliczka_Wydatki_Sad;
            var koszty_OplatySad_KomPrzek = context.WykorzystanieZaliczkiData.PobraneKosztyEgzekucjiFromZaliczka_Oplaty_Sad;
            var kZauw = context.ZaliczkiWierzyciela;
            var kOpwWierz = context.OplataWierzyciela;
            var kZauSad = context.ZaliczkaSad;
            var kOpwSad = context.OplatySadu;


            // An empty string stands in when no Komornik is set, so the engine always receives a
            // non-null name.
            var komornik = context.InputData.Komornik?.NazwaKomornikaImieNazwiskoSad ?? string.Empty;


            this.Log();
            // The fifth argument is the refund kind matching the sequences passed in. The sixth is
            // false for both creditor kinds and true for both court kinds.
            var result1 = _saldoDluznikaErrorsDetectionEngine.ProcessSingleZaliczkaType(
                wplatyZalWierz,
                rozliczeniaKomZalWierz,
                koszty_WydatkiWierz_KomPrzek,
                kZauw,
                ZwrotZaliczki_NaWydatki_Wierzycielowi_PrzezKomornika,
                false,
                komornik
                );


            this.Log();
            var result2 = _saldoDluznikaErrorsDetectionEngine.ProcessSingleZaliczkaType(
                wplatyOplWierz,
                rozliczeniaKomOplWierz,
                koszty_OplatyWierz_KomPrzek,
                kOpwWierz,
                ZwrotZaliczki_NaOplaty_Wierzycielowi_PrzezKomornika,
                false,
                komornik
                );


            this.Log();
            var result3 = _saldoDluznikaErrorsDetectionEngine.ProcessSingleZaliczkaType(
                wplatyZalSad,
                rozliczeniaKomZalSad,
                koszty_WydatkiSad_KomPrzek,
                kZauSad,
                ZwrotZaliczki_NaWydatki_Sadowi_PrzezKomornika,
                true,
                komornik
                );


            this.Log();
            var result4 = _saldoDluznikaErrorsDetectionEngine.ProcessSingleZaliczkaType(
                wplatyOplSad,
                rozliczeniaKomOplSad,
                koszty_OplatySad_KomPrzek,
                kOpwSad,
                ZwrotZaliczki_NaOplate_Sadowi_PrzezKomornika,
                true,
                komornik
                );

            this.Log();
            // Switching starts only after all four detections have been requested. Results are
            // applied in the fixed order 1 to 4 to the same shared unit list.
            _splatyZwrotyFixer.SwitchWplaty(context.WplataUnits, result1.Splaty);

            this.Log();
            _splatyZwrotyFixer.SwitchWplaty(context.WplataUnits, result2.Splaty);

            this.Log();
            _splatyZwrotyFixer.SwitchWplaty(context.WplataUnits, result3.Splaty);

            this.Log();
            _splatyZwrotyFixer.SwitchWplaty(context.WplataUnits, result4.Splaty);

            this.Log();
            // ToArray materializes the combined costs, so later changes to the engine's results
            // cannot alter this array.
            var pkeToModify = result1.Koszty
                .Concat(result2.Koszty)
                .Concat(result3.Koszty)
                .Concat(result4.Koszty)
                .ToArray();

            this.Log();
            // Grouping on Date.Date drops the time of day. For example, entries at 10:00 and 15:00
            // on one day with SaldoDluznika -50 and -20 merge into one midnight entry with -70.
            // Groups keep the order in which each day first appears, not date order.
            var ujemneSaldo = result1.UjemneSaldo
                .Concat(result2.UjemneSaldo)
                .Concat(result3.UjemneSaldo)
                .Concat(result4.UjemneSaldo)
                .ToLookup(x => x.Date.Date)
                .Select(x =>
                {
                    // The global:: qualifier makes the shared Ixnoria.Common.Shared.UjemneSaldo
                    // type the one that is built here.
                    var ret = new global::Ixnoria.Common.Shared.UjemneSaldo
                    {
                        Date = x.Key,
                        SaldoDluznika = x.Sum(z => z.SaldoDluznika),
                        SaldoWierzyciela = x.Sum(z => z.SaldoWierzyciela),
                        SaldoSadu = x.Sum(z => z.SaldoSadu),
                    };

                    return ret;
                })
                .ToArray();

            this.Log();
            var dataToFix = new DataToFix
            {
                PkeToModify = pkeToModify,
                UjemneSaldo = ujemneSaldo
            };

            return dataToFix;
        }
    }
}
