/*
 * Declares an internal contract to settle one SplataRoszczenia in a KKSwiadczeniaContext.
 */
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;
using MoneyFlowLib.InternalDataContainers.KancelariaKomornika;


namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.Interfaces
{
    internal interface IKKSplatyNFALProcessor
    {
        /// <summary>
        /// kolejnosc is required here, unlike the defaulted numer in
        /// IKKSplatyAutomatyczneProcessor.
        /// </summary>
        void RozliczSplateNFAL(KKSwiadczeniaContext context, SplataRoszczenia splata, int kolejnosc);
    }
}
