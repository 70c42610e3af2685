/*
 * Copies the input's OprocentowaniaStale and OprocentowaniaIndywidualne into the context for the
 * engines that run after it.
 */
using Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.Interfaces;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.MainEngine
{
    class KKOprocentowaniaEngine : IKKOprocentowaniaEngine
    {
        public void ProcessOprocentowania(KKSwiadczeniaContext context)
        {
            foreach (var staleOprocentowanie in context.InputData.OprocentowaniaStale)
            {
                // Entries are appended as their MakeClone results, while
                // OprocentowaniaIndywidualne below is assigned directly.
                context.Oprocentowanie.Add(staleOprocentowanie.MakeClone());
            }

            context.Indywidualne = context.InputData.OprocentowaniaIndywidualne;
        }
    }
}
