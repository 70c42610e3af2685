/*
 * Declares an internal handler contract: one method processes a SplataRoszczenia for a given
 * KKOsoba, and the other returns a bool without arguments.
 */
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;
using MoneyFlowLib.InternalDataContainers.KancelariaKomornika;
using PDC = Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers;
using PPDC = Ixnoria.TheOverlord.Participants.PublicDataContainers;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.SplatyProcessing
{
    internal interface IKKSplataHandler
    {
        /// <summary>
        /// The source name arrives as a plain string in odKogoHajsNazwaRazem rather than as a
        /// KKOsoba.
        /// </summary>
        void HandleSplata( KKSwiadczeniaContext context, SplataRoszczenia splataDluznika, PDC.KancelariaKomornika.KKOsoba dlaKogoHajs, string odKogoHajsNazwaRazem );
        /// <summary>
        /// Takes no arguments, so the answer depends only on the implementing instance.
        /// </summary>
        bool IsOdbiorcaPieniedzyWierzyciel();
    }
}
