/*
 * Declares an internal lookup contract that returns an IKKAutoSplataHandler for a given
 * KKKolejnoscRoszczen.
 */
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;
using MoneyFlowLib.InternalDataContainers.KancelariaKomornika;
using PDC = Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers;
using PPDC = Ixnoria.TheOverlord.Participants.PublicDataContainers;


namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.SplatyProcessing.SplatyAutomatyczne
{
    internal interface IKKAutoSplataHandlerGetter
    {
        /// <summary>
        /// The choice depends only on kol; no context and no payment are passed in.
        /// </summary>
        IKKAutoSplataHandler GetHandler( KKKolejnoscRoszczen kol );
    }
}
