/*
 * One void step over a shared KKSwiadczeniaContext, in the same shape as the other context-based
 * KK engines.
 */
namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.Interfaces
{
    internal interface IKKKolejnoscSplatyEngine
    {
        void ProcessKolejnoscSplaty(KKSwiadczeniaContext context);
    }
}
