/*
 * Computes court-cost totals for a KKSwiadczeniaContext and writes them into its OutputData.
 * ProcessKosztySadowe first hands the context to the injected processor's WyliczKosztySadowe, then
 * reads seven cost collections from the same context. Each collection's KwotaTemp values are
 * summed, rounded to 2 places and assigned to the matching OutputData field. Each total is logged
 * under the "Calc" and "MC10" tags.
 */
using System.Collections.Generic;
using System.Linq;
using Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.Interfaces;
using Ixnoria.TheOverlord.MoneyFlow.Logging;
using MoneyFlowLib.InternalDataContainers.KancelariaKomornika;
using System;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.MainEngine
{
    internal class KKKosztySadoweEngine : IKKKosztySadoweEngine
    {
        private readonly IKKKosztySadoweProcessor _kosztySadoweProcessor;
        private readonly ILogManager _logManager;
        public KKKosztySadoweEngine(
            IKKKosztySadoweProcessor kosztySadoweProcessor,
            ILogManager logManager
        )
        {
            _kosztySadoweProcessor = kosztySadoweProcessor;
            _logManager = logManager;
        }
        public void ProcessKosztySadowe(KKSwiadczeniaContext context)
        {
            // This call must come before the sums, because the totals read KwotaTemp from the same
            // context object the processor has just been given.
            _kosztySadoweProcessor.WyliczKosztySadowe(context);

            // Each total is written first and the log line then reads it back from OutputData, so
            // the logged figure is the rounded value that was actually stored.
            context.OutputData.Koszty_Poprzedniej_Egzekucji_N = GetRoundedSum(context.KosztyPoprzedniejEgzekucji);
            _logManager.Log($"Koszty_Poprzedniej_Egzekucji_N={context.OutputData.Koszty_Poprzedniej_Egzekucji_N}", "Calc",
                "MC10");
            context.OutputData.Koszty_Klauzuli_N = GetRoundedSum(context.KosztyKlauzuli);
            _logManager.Log($"Koszty_Klauzuli_N={context.OutputData.Koszty_Klauzuli_N}", "Calc", "MC10");
            context.OutputData.Inne_Koszty_Sadowe_N = GetRoundedSum(context.InneKosztySadowe);
            _logManager.Log($"Inne_Koszty_Sadowe_N={context.OutputData.Inne_Koszty_Sadowe_N}", "Calc", "MC10");
            context.OutputData.Koszty_Procesu_N = GetRoundedSum(context.KosztyProcesu);
            _logManager.Log($"Koszty_Procesu_N={context.OutputData.Koszty_Procesu_N}", "Calc", "MC10");
            context.OutputData.Zasadzone_Koszty_Adwokackie_N = GetRoundedSum(context.ZasadzoneKosztyAdwokackie);
            _logManager.Log($"Zasadzone_Koszty_Adwokackie_N={context.OutputData.Zasadzone_Koszty_Adwokackie_N}", "Calc", "MC10");
            context.OutputData.Koszty_Adwokackie_W_Postepowaniu_Egzekucyjnym_N = GetRoundedSum(context.KosztyAdwokackieWPostepowaniuEgzekucyjnym);
            _logManager.Log($"Koszty_Adwokackie_W_Postepowaniu_Egzekucyjnym_N={context.OutputData.Koszty_Adwokackie_W_Postepowaniu_Egzekucyjnym_N}", "Calc", "MC10");
            // The Grzywna collection is totalled into a principal-amount field, not into one of
            // the cost fields set above.
            context.OutputData.Naleznosc_Glowna_Grzywna_N = GetRoundedSum(context.Grzywna);
            _logManager.Log($"Naleznosc_Glowna_Grzywna_N={context.OutputData.Naleznosc_Glowna_Grzywna_N}", "Calc", "MC10");
        }

        private decimal GetRoundedSum(IEnumerable<KosztyWierzyciela> source)
        {
            // Values are summed before rounding, so 1.004 + 2.004 gives 3.008 and then 3.01. An
            // empty collection gives 0; a null collection makes Sum throw.
            return Math.Round(source.Sum(x => x.KwotaTemp), 2);
        }
    }
}
