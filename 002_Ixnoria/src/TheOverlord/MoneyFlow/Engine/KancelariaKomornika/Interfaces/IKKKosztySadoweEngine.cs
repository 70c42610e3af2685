/*
 * Single void step whose only input and output channel in the signature is the
 * KKSwiadczeniaContext.
 */
namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.Interfaces
{
    internal interface IKKKosztySadoweEngine
    {
        void ProcessKosztySadowe(KKSwiadczeniaContext context);
    }
}
