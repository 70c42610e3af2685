/*
 * Same context-only shape as IKKKosztySadoweEngine, exposed here as WyliczKosztySadowe.
 */
namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.Interfaces
{
    internal interface IKKKosztySadoweProcessor
    {
        void WyliczKosztySadowe(KKSwiadczeniaContext context);
    }
}
