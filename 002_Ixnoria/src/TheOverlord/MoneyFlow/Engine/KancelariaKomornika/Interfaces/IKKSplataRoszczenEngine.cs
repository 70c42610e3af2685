/*
 * Declares an internal one-method contract whose single step works on a KKSwiadczeniaContext and
 * returns no value.
 */
using Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.SplatyProcessing.SplatyAutomatyczne;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;
using MoneyFlowLib.InternalDataContainers.KancelariaKomornika;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.Interfaces
{
    internal interface IKKSplataRoszczenEngine
    {
        /// <summary>
        /// Any outcome has to appear as side effects, for example on the context.
        /// </summary>
        void ProcessSplataRoszczen(KKSwiadczeniaContext context);
    }
}
