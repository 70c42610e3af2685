/*
 * Declares an internal lookup contract that returns an IKKManualSplataHandler for an int key.
 */
using MoneyFlowLib.InternalDataContainers.KancelariaKomornika;
using PDC = Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers;
using PPDC = Ixnoria.TheOverlord.Participants.PublicDataContainers;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.SplatyProcessing.SplatyManualne
{
    internal interface IKKManualSplataHandlerGetter
    {
        /// <summary>
        /// Unlike IKKAutoSplataHandlerGetter, the key here is a plain int rather than a
        /// KKKolejnoscRoszczen.
        /// </summary>
        IKKManualSplataHandler GetHandler( int kol );
    }
}
