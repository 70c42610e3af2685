/*
 * Declares an internal contract that settles a single SplataRoszczenia against a
 * KKSwiadczeniaContext and returns nothing.
 */
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;
using MoneyFlowLib.InternalDataContainers.KancelariaKomornika;


namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.Interfaces
{
    internal interface IKKSplatyManualneProcessor
    {
        /// <summary>
        /// Has no optional arguments, so both the context and the payment must always be supplied.
        /// </summary>
        void RozliczSplate(KKSwiadczeniaContext context, SplataRoszczenia splata);
    }
}
