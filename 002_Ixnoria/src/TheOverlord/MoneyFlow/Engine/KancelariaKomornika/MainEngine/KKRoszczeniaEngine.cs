/*
 * Fills the context's claim list: KMP cases are handed to the KMP claims engine, while other case
 * types convert each input claim through the converters. In both paths the list is then sorted by
 * claim date and its total amount is logged.
 */
using System;
using System.Linq;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.Interfaces;
using Ixnoria.TheOverlord.MoneyFlow.Logging;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.MainEngine
{
    internal class KKRoszczeniaEngine : IKKRoszczeniaEngine
    {
        private readonly IKKSwiadczeniaConverters _converters;
        private readonly ILogManager _logManager;
        private readonly ILoggable _log;
        private readonly IKKRoszczeniaKMPEngine _roszczeniaKMPEngine;

        public KKRoszczeniaEngine(IKKSwiadczeniaConverters converters, ILogManager logManager, IKKRoszczeniaKMPEngine roszczeniaKMPEngine)
        {
            _converters = converters;
            _logManager = logManager;
            _roszczeniaKMPEngine = roszczeniaKMPEngine;
        }


        public void ProcessAllRoszczenia(KKSwiadczeniaContext context)
        {
            // A KMP case without alimony data throws InvalidOperationException before anything is
            // logged or added to the context.
            if (context.InputData.TypSprawy == ETypSprawy.Kmp && context.InputData.AreAlimentyPresent == false)
                throw new InvalidOperationException("KMP brak danych alimentów");

            if (context.InputData.TypSprawy == ETypSprawy.Kmp)
            {
                _logManager.Log("Start przetwarzania roszczeń świadczeń KMP", nameof(KKRoszczeniaEngine), nameof(ProcessAllRoszczenia));
                _roszczeniaKMPEngine.ProcessRoszczeniaForKMP(context);
            }
            else
            {
                foreach (var roszczenia in context.InputData.Roszczenia)
                {
                    // Appends, so claims already in context.Roszczenia are kept and sorted
                    // together with the new ones.
                    context.Roszczenia.Add(_converters.GetRoszczeniaOdsetki(roszczenia));
                }
            }

            // OrderBy is stable, so claims with equal dates keep their previous order; the
            // property receives a new list.
            context.Roszczenia = context.Roszczenia.OrderBy(x => x.Data_roszczenia).ToList();
            // An empty list logs a sum of 0.
            _logManager.Log($"Suma roszczenia: {context.Roszczenia.Sum(x => x.Kwota)}", nameof(KKRoszczeniaEngine), nameof(ProcessAllRoszczenia));
        }
    }
}
