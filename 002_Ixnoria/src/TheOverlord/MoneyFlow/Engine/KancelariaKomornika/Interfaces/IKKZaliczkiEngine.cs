/*
 * Declares an internal one-method contract that runs over a KKSwiadczeniaContext and returns
 * nothing.
 */
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KomornikSQL;
using MoneyFlowLib.InternalDataContainers.KancelariaKomornika;

 

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.Interfaces
{
    internal interface IKKZaliczkiEngine
    {
        /// <summary>
        /// Results can only surface as side effects, such as changes to the context.
        /// </summary>
        void ProcessZaliczki(KKSwiadczeniaContext context);
    }
}
