/*
 * Spreads one debtor payment over the court-cost entries in context.InneKosztySadowe that are
 * dated on or before it, in list order. Each entry's KwotaTemp and the payment's Kwota are reduced
 * in place. Every applied amount is summed as decimal into context.SplaconeInneKosztySadowe, and
 * GetWplata turns it into a unit, which is added to context.WplataUnits.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.MoneyFlow.Logging;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;
using MoneyFlowLib.InternalDataContainers.KancelariaKomornika;
using System.Linq;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.SplatyProcessing.SplatyAutomatyczne.SingleTypeHandlers;

internal class KKAutoSplataHandlerInneKosztySadowe : KKSplataHandlerWithSingleTypeBase, IKKAutoSplataHandlerInneKosztySadowe
{
    public KKAutoSplataHandlerInneKosztySadowe(ILogManager logManager, IKKWplataUnitGenerator wplataUnitGenerator)
        : base(logManager, wplataUnitGenerator)
    {
    }

    protected override ERodzajWplaty GetHandledSplataType() => ERodzajWplaty.Innekoszty;

    protected override void HandleSplataINTERNAL(KKSwiadczeniaContext context, SplataRoszczenia splataDluznika, KKOsoba dlaKogoHajs, string odKogoHajsNazwaRazem)
    {
        // Only costs dated on or before the payment can absorb it. The array is built before any
        // entry is changed.
        var koszty = context.InneKosztySadowe.Where(x => x.Data <= splataDluznika.Data).ToArray();

        foreach (var koszt in koszty)
        {
            if (koszt.Data <= splataDluznika.Data)
            {
                // A payment of 50 against 80 left takes the else branch: the entry drops to 30 and
                // the payment to 0. A payment of 120 against 80 clears the entry and moves 40 on.
                if (splataDluznika.Kwota > koszt.KwotaTemp)
                {
                    _logManager.Log($"Handled {koszt.KwotaTemp}", $"Part of payment, current handler: {this.GetType().Name}", "");

                    splataDluznika.Kwota -= koszt.KwotaTemp;
                    context.SplaconeInneKosztySadowe += koszt.KwotaTemp;

                    var wplata = GetWplata(context, splataDluznika, koszt.KwotaTemp, dlaKogoHajs, odKogoHajsNazwaRazem);
                    context.WplataUnits.Add(wplata);

                    // The entry is cleared only after its amount has been logged, counted and
                    // turned into a unit.
                    koszt.KwotaTemp = decimal.Zero;
                }
                else
                {
                    _logManager.Log($"Handled full {splataDluznika.Kwota}", $"Full payment, current handler: {this.GetType().Name}", "");

                    koszt.KwotaTemp -= splataDluznika.Kwota;
                    // Adding a zero payment here changes nothing, so only the unit creation below
                    // needs the guard.
                    context.SplaconeInneKosztySadowe += splataDluznika.Kwota;

                    if (splataDluznika.Kwota > decimal.Zero)
                    {
                        var wplata = GetWplata(context, splataDluznika, splataDluznika.Kwota, dlaKogoHajs, odKogoHajsNazwaRazem);
                        context.WplataUnits.Add(wplata);
                    }

                    splataDluznika.Kwota = decimal.Zero;

                    // No later entry receives money once the payment is used up. Any Kwota left
                    // after the loop stays on splataDluznika.
                    break;
                }
            }
        }
    }
}
