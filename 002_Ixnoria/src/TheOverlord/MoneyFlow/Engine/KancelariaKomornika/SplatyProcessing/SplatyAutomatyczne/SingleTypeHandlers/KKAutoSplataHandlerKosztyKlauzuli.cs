/*
 * Uses one debtor payment to pay down the clause-cost entries in context.KosztyKlauzuli that are
 * dated on or before it, in list order. Each entry's KwotaTemp and the payment's Kwota are reduced
 * in place. Every portion is added to context.SplaconeKosztyKlauzuli as decimal and becomes one
 * unit from GetWplata, stored in context.WplataUnits.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.MoneyFlow.Logging;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;
using MoneyFlowLib.InternalDataContainers.KancelariaKomornika;
using System.Linq;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.SplatyProcessing.SplatyAutomatyczne.SingleTypeHandlers;

internal class KKAutoSplataHandlerKosztyKlauzuli : KKSplataHandlerWithSingleTypeBase, IKKAutoSplataHandlerKosztyKlauzuli
{
    public KKAutoSplataHandlerKosztyKlauzuli(ILogManager logManager, IKKWplataUnitGenerator wplataUnitGenerator)
        : base(logManager, wplataUnitGenerator)
    {
    }

    protected override ERodzajWplaty GetHandledSplataType() => ERodzajWplaty.KosztyKlauzuli;

    protected override void HandleSplataINTERNAL(KKSwiadczeniaContext context, SplataRoszczenia splataDluznika, KKOsoba dlaKogoHajs, string odKogoHajsNazwaRazem)
    {
        // Entries dated after the payment are excluded, so a later cost cannot absorb an earlier
        // payment.
        var koszty = context.KosztyKlauzuli.Where(x => x.Data <= splataDluznika.Data).ToArray();

        foreach (var koszt in koszty)
        {
            // A payment of 90 against entries of 60 and 50 clears the first and leaves 30 for the
            // second, which falls to 20.
            if (splataDluznika.Kwota > koszt.KwotaTemp)
            {
                _logManager.Log($"Handled {koszt.KwotaTemp}", $"Part of payment, current handler: {this.GetType().Name}", "");

                splataDluznika.Kwota -= koszt.KwotaTemp;

                var wplata = GetWplata(context, splataDluznika, koszt.KwotaTemp, dlaKogoHajs, odKogoHajsNazwaRazem);
                context.WplataUnits.Add(wplata);

                // This runs after GetWplata but still before KwotaTemp is zeroed, which it relies
                // on.
                context.SplaconeKosztyKlauzuli += koszt.KwotaTemp;

                koszt.KwotaTemp = decimal.Zero;
            }
            else
            {
                _logManager.Log($"Handled full {splataDluznika.Kwota}", $"Full payment, current handler: {this.GetType().Name}", "");

                koszt.KwotaTemp -= splataDluznika.Kwota;
                // Adds the payment before its zero check; a payment already at zero leaves the
                // total unchanged.
                context.SplaconeKosztyKlauzuli += splataDluznika.Kwota;

                if (splataDluznika.Kwota > decimal.Zero)
                {
                    var wplata = GetWplata(context, splataDluznika, splataDluznika.Kwota, dlaKogoHajs, odKogoHajsNazwaRazem);
                    context.WplataUnits.Add(wplata);
                }

                splataDluznika.Kwota = decimal.Zero;

                // Later entries stay untouched once the payment is exhausted. If the loop ends
                // without reaching here, the remaining Kwota is kept on splataDluznika.
                break;
            }
        }
    }
}
