/*
 * Turns one KKSwiadczeniaInput into a KKSwiadczeniaOutput by building a single
 * KKSwiadczeniaContext and passing it through injected engines that each read and update it. When
 * OnlyWplatyZaliczekAndKspRecords is set, only the zaliczki engine and KSP record translation run;
 * otherwise a fixed chain of eight engines runs before that same translation. The result wraps the
 * context's OutputData together with clones of SplaconeKosztyToFix, and a WyplataBezposrednia flag
 * is then derived from the input. Detailed logging is switched on or off per call from the input.
 */
using Ixnoria.Common.Log;
using Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.Interfaces;
using Ixnoria.TheOverlord.MoneyFlow.InternalDataContainers.KancelariaKomornika;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;
using Ixnoria.TheOverlord.MoneyFlow.Logging;
using System.Collections.Generic;
using Ixnoria.TheOverlord.MoneyFlow.InternalDataContainers;
using System.Linq;
using Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.SaldoDluznikaErrorsDetection;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.MainEngine
{
    class KKMoneyFlowQuantumProcessor : IKKMoneyFlowQuantumProcessor, ILoggable
    {
        readonly IKKZaliczkiEngine _zaliczkiEngine;
        readonly IKKOprocentowaniaEngine _oprocentowaniaEngine;
        readonly IKKRoszczeniaEngine _roszczeniaEngine;
        readonly IKKSplataRoszczenEngine _splataRoszczenEngine;
        readonly IKKKosztySadoweEngine _kosztySadoweEngine;
        readonly IKKKolejnoscSplatyEngine _kolejnoscSplatyEngine;
        readonly IKKPrzedzialyCzasoweEngine _przedzialyCzasoweEngine;
        readonly IKKOutputFillingEngine _outputFillingEngine;
        readonly IKKSaldoDluznikaErrorsDetector _pkeFixer;
        readonly IKKKSPRecordsEngine _kspRecordsProcessor;
        readonly ILogManager _logManager;

        public KKMoneyFlowQuantumProcessor(IKKZaliczkiEngine zaliczkiEngine, IKKOprocentowaniaEngine oprocentowaniaEngine, IKKRoszczeniaEngine roszczeniaEngine, IKKSplataRoszczenEngine splataRoszczenEngine, IKKKosztySadoweEngine kosztySadoweEngine, IKKKolejnoscSplatyEngine kolejnoscSplatyEngine, IKKPrzedzialyCzasoweEngine przedzialyCzasoweEngine, IKKOutputFillingEngine outputFillingEngine, IKKSaldoDluznikaErrorsDetector pkeFixer, IKKKSPRecordsEngine kspRecordsProcessor, ILogManager logManager)
        {
            _zaliczkiEngine = zaliczkiEngine;
            _oprocentowaniaEngine = oprocentowaniaEngine;
            _roszczeniaEngine = roszczeniaEngine;
            _splataRoszczenEngine = splataRoszczenEngine;
            _kosztySadoweEngine = kosztySadoweEngine;
            _kolejnoscSplatyEngine = kolejnoscSplatyEngine;
            _przedzialyCzasoweEngine = przedzialyCzasoweEngine;
            _outputFillingEngine = outputFillingEngine;
            _pkeFixer = pkeFixer;
            _kspRecordsProcessor = kspRecordsProcessor;
            _logManager = logManager;
        }

       
        /// <summary>
        /// Creates a fresh context for this call, prefills OutputData from the input, runs the
        /// engine chain, then packages the result.
        /// </summary>
        public KKSwiadczeniaOutput ProcessMoneyFlowData(KKSwiadczeniaInput input)
        {
            this.Log("######################################################### START !!!!!!!!", "Message");

            // Set before any engine runs, so all engine logging in this call follows
            // ActivateDetailedLogger; the START message above is written before this switch.
            _logManager.IsLoggingActive = input.ActivateDetailedLogger;

            var context = new KKSwiadczeniaContext()
            {
                InputData = input,
                DataPracy = input.DataPracy,
                OutputData = new SwiadczenieDoWyegzekwowaniaExtended(),
                WykorzystanieZaliczkiData = new MoneyFlowLib.InternalDataContainers.KancelariaKomornika.WykorzystanieZaliczkiData(input),
            };

            context.OutputData.Data = input.DataPracy;
            // IsFullDataMode is the inverse of the short-path flag checked in ProcessAllTheStuff,
            // so readers of the output can tell which path filled it.
            context.OutputData.IsFullDataMode = !input.OnlyWplatyZaliczekAndKspRecords;
            context.OutputData.KosztyPoprzedniejEgzekucjiMajaZnaczenieWEgzekucjiCzesciowej = input.KosztyPoprzedniejEgzekucjiMajaZnaczenieWEgzekucjiCzesciowej;

            ProcessAllTheStuff(context);

            // If SplaconeKosztyToFix is null, null is passed rather than an empty sequence;
            // otherwise Select is deferred, so MakeClone runs whenever the sequence is enumerated,
            // not here.
            var output = new KKSwiadczeniaOutput(input, context.OutputData, context.SplaconeKosztyToFix?.Select(x => x.MakeClone()));


            // Set after all engines have finished, so no engine can see this flag; it depends only
            // on the input's WyplatyWierzycielowi.
            output.OutputData.HasWlatyBezposrednie = CheckIsAnuWplatBezposrednia(output.InputData.WyplatyWierzycielowi);


            _logManager.Log(output.OutputData.ToString(), "Summary", "END");

            this.Log("######################################################### END !!!!!!!!", "Message");
            return output;
        }

        /// <summary>
        /// All engines share the one context, so the call order here is the order in which each
        /// sees the others' changes; reordering the calls can change what each engine reads.
        /// </summary>
        private void ProcessAllTheStuff(KKSwiadczeniaContext context)
        {
            var onlyKspAndZaliczki = context.InputData.OnlyWplatyZaliczekAndKspRecords;


            // Short path: zaliczki, then KSP translation, then return, so the other seven engines
            // never run.
            if (onlyKspAndZaliczki)
            {
                this.Log("_zaliczkiEngine", "KKMoneyFlowQuantumProcessor");
                _zaliczkiEngine.ProcessZaliczki(context);

                this.Log("_kspRecordsProcessor", "KKMoneyFlowQuantumProcessor");
                _kspRecordsProcessor.TranslateKspRecords(context.OutputData, context.InputData.Ksp, context.InputData.IsSprawaUKK);
                return;
            }

            this.Log("_oprocentowaniaEngine", "KKMoneyFlowQuantumProcessor");
            _oprocentowaniaEngine.ProcessOprocentowania(context);

            this.Log("_roszczeniaEngine", "KKMoneyFlowQuantumProcessor");
            _roszczeniaEngine.ProcessAllRoszczenia(context);

            this.Log("_splataRoszczenEngine", "KKMoneyFlowQuantumProcessor");
            _splataRoszczenEngine.ProcessSplataRoszczen(context);

            // In the full path the zaliczki engine runs after the splata roszczen engine, whereas
            // the short path runs it first.
            this.Log("_zaliczkiEngine", "KKMoneyFlowQuantumProcessor");
            _zaliczkiEngine.ProcessZaliczki(context);

            this.Log("_kosztySadoweEngine", "KKMoneyFlowQuantumProcessor");
            _kosztySadoweEngine.ProcessKosztySadowe(context);

            this.Log("_kolejnoscSplatyEngine", "KKMoneyFlowQuantumProcessor");
            _kolejnoscSplatyEngine.ProcessKolejnoscSplaty(context);

            this.Log("_przedzialyCzasoweEngine", "KKMoneyFlowQuantumProcessor");
            _przedzialyCzasoweEngine.ProcessPrzedzialyCzasowe(context);

            this.Log("_outputFillingEngine", "KKMoneyFlowQuantumProcessor");
            _outputFillingEngine.ProcessRestOfFillingAndFixing(context);

            this.Log("_pkeFixer", "KKMoneyFlowQuantumProcessor");
            this.Log("_kspRecordsProcessor", "KKMoneyFlowQuantumProcessor");
            // KSP translation is the last step in both paths and receives OutputData rather than
            // the whole context, along with the input's Ksp and IsSprawaUKK.
            _kspRecordsProcessor.TranslateKspRecords(context.OutputData, context.InputData.Ksp, context.InputData.IsSprawaUKK);
        }

        private bool CheckIsAnuWplatBezposrednia(List<KKWyplatyWierzycielowi> wyplatyWierzycielowi)
        {
            // A null list yields false through ?? instead of throwing; Typ_wyplaty is compared as
            // an int with the cast enum value, so types [other, WyplataBezposrednia] give true and
            // an empty list gives false.
            return wyplatyWierzycielowi?.Any(x => x.Typ_wyplaty == (int)ETypWyplaty.WyplataBezposrednia) ?? false;
        }
    }
}
