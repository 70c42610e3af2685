/*
 * Another void step whose only parameter is the shared KKSwiadczeniaContext.
 */
namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.Interfaces
{
    internal interface IKKOprocentowaniaEngine
    {
        void ProcessOprocentowania(KKSwiadczeniaContext context);
    }
}
