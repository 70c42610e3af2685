/*
 * Void step taking only the KKSwiadczeniaContext, like the other engines in this namespace.
 */
namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.Interfaces
{
    internal interface IKKPrzedzialyCzasoweEngine
    {
        void ProcessPrzedzialyCzasowe(KKSwiadczeniaContext context);
    }
}
