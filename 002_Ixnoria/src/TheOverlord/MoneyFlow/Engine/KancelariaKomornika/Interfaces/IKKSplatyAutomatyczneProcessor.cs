/*
 * Declares an internal contract for settling one SplataRoszczenia within a KKSwiadczeniaContext.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums;
using MoneyFlowLib.InternalDataContainers.KancelariaKomornika;


namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.Interfaces
{
    internal interface IKKSplatyAutomatyczneProcessor
    {
        /// <summary>
        /// numer defaults to 0 when callers leave it out.
        /// </summary>
        void RozliczSplatyAutomatyczne(KKSwiadczeniaContext context, SplataRoszczenia splataDluznika, int numer = 0);
    }
}
