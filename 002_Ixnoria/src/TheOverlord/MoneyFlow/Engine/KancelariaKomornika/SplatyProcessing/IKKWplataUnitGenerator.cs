/*
 * Declares an internal factory contract that builds one WplataUnit from a SplataRoszczenia and an
 * explicit amount within a KKSwiadczeniaContext.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;
using MoneyFlowLib.InternalDataContainers.KancelariaKomornika;
using PDC = Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers;
using PPDC = Ixnoria.TheOverlord.Participants.PublicDataContainers;


namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.SplatyProcessing
{
    internal interface IKKWplataUnitGenerator
    {
        /// <summary>
        /// kwota is passed separately as a decimal, so the amount of the unit need not come from
        /// splataDluznika; the caller also chooses dlaKogoHajs and the ERodzajWplaty.
        /// </summary>
        WplataUnit Generate( KKSwiadczeniaContext context, SplataRoszczenia splataDluznika, decimal kwota, PDC.KancelariaKomornika.KKOsoba dlaKogoHajs, string odKogoPieniadzeNazwaRazem, ERodzajWplaty rodzajWplaty );
    }
}
