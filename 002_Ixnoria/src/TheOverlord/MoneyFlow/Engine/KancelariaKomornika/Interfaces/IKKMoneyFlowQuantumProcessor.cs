/*
 * Unlike the context-based KK steps, this maps a KKSwiadczeniaInput directly to a
 * KKSwiadczeniaOutput through a return value.
 */
using Ixnoria.TheOverlord.MoneyFlow.InternalDataContainers.KancelariaKomornika;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.Interfaces
{
    internal interface IKKMoneyFlowQuantumProcessor
    {
        KKSwiadczeniaOutput ProcessMoneyFlowData(KKSwiadczeniaInput input);
    }
}
