/*
 * Builds one WplataUnit for a slice of a debtor payment. The amount and payment type come from the
 * caller; everything else comes from the SplataRoszczenia and the recipient.
 */
using MoneyFlowLib.InternalDataContainers.KancelariaKomornika;
using Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.SplatyProcessing;

internal class KKWplataUnitGenerator : IKKWplataUnitGenerator
{
    public WplataUnit Generate(KKSwiadczeniaContext context, SplataRoszczenia splataDluznika, decimal kwota, KKOsoba dlaKogoHajs, string odKogoPieniadzeNazwaRazem, ERodzajWplaty rodzajWplaty)
    {
        bool isKosztyWykupuWierzytelnosci = splataDluznika.Rodzaj == 1; // Koszty Wykupu Wierzytelności

        return new WplataUnit(
            kwota,
            splataDluznika.Data,
            odKogoPieniadzeNazwaRazem,
            dlaKogoHajs?.NazwaRazem ?? string.Empty,
            splataDluznika.ID_osoba_wplacajaca,
            dlaKogoHajs?.ID_osoby,
            rodzajWplaty,
            splataDluznika.ID_ksiega_pieniezna,
            isKosztyWykupuWierzytelnosci,
            splataDluznika.ID_ksiega_pieniezna == 0,
            splataDluznika.Ksp,
            splataDluznika.Porta.Count == 1 ? splataDluznika.Porta[0] : splataDluznika.Porta);
    }
}
