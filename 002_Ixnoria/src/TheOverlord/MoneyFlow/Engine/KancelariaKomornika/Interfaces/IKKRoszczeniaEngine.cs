/*
 * Void step for all roszczenia, working through the shared KKSwiadczeniaContext.
 */
namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.Interfaces
{
    internal interface IKKRoszczeniaEngine
    {
        void ProcessAllRoszczenia(KKSwiadczeniaContext context);
    }
}
