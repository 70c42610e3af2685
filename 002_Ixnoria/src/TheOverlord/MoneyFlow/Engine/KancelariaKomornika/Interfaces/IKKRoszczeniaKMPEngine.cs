/*
 * Declares an internal one-method contract that works on a KKSwiadczeniaContext.
 */
using Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.Interfaces;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;
using MoneyFlowLib.InternalDataContainers.KancelariaKomornika;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.Interfaces
{
    internal interface IKKRoszczeniaKMPEngine
    {
        /// <summary>
        /// Returns nothing and has no out parameters, so any outcome can only show up as side
        /// effects, such as changes to the passed context.
        /// </summary>
        void ProcessRoszczeniaForKMP(KKSwiadczeniaContext context);
    }
}
