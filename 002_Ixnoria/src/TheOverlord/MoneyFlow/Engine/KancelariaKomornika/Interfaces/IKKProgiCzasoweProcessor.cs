/*
 * Three void steps on a KKSwiadczeniaContext: UstalProgiCzasowe and two
 * ObliczProgiCzasoweDlaAmilentow variants, one with an NFAL suffix.
 */
namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.Interfaces
{
    internal interface IKKProgiCzasoweProcessor
    {
        void UstalProgiCzasowe(KKSwiadczeniaContext context);
        void ObliczProgiCzasoweDlaAmilentow(KKSwiadczeniaContext context);
        void ObliczProgiCzasoweDlaAmilentowNFAL(KKSwiadczeniaContext context);
    }
}
