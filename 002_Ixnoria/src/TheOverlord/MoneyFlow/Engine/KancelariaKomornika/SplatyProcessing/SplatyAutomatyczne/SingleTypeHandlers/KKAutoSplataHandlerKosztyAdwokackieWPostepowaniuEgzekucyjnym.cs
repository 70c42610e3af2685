/*
 * Settles one debtor payment against the enforcement lawyer-cost entries dated on or before it, in
 * list order. Each entry's KwotaTemp and the payment's Kwota shrink in place. The amounts paid
 * accumulate in context.SplaconeKosztyAdwokackieWPostepowaniuEgzekucyjnym, converted to double,
 * and each amount yields one unit from GetWplata in context.WplataUnits.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.MoneyFlow.Logging;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;
using MoneyFlowLib.InternalDataContainers.KancelariaKomornika;
using System.Linq;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.SplatyProcessing.SplatyAutomatyczne.SingleTypeHandlers;

internal class KKAutoSplataHandlerKosztyAdwokackieWPostepowaniuEgzekucyjnym : KKSplataHandlerWithSingleTypeBase, IKKAutoSplataHandlerKosztyAdwokackieWPostepowaniuEgzekucyjnym
{
    public KKAutoSplataHandlerKosztyAdwokackieWPostepowaniuEgzekucyjnym(ILogManager logManager, IKKWplataUnitGenerator wplataUnitGenerator) 
        : base(logManager, wplataUnitGenerator)
    {
    }

    protected override ERodzajWplaty GetHandledSplataType() => ERodzajWplaty.KosztyAdwokackieWPostepowaniuEgzekucyjnym;

    protected override void HandleSplataINTERNAL(KKSwiadczeniaContext context, SplataRoszczenia splataDluznika, KKOsoba dlaKogoHajs, string odKogoHajsNazwaRazem)
    {
        // The date filter runs once, before the loop, so the set of entries stays fixed while
        // their amounts change.
        var koszty = context.KosztyAdwokackieWPostepowaniuEgzekucyjnym.Where(x => x.Data <= splataDluznika.Data).ToArray();

        foreach (var koszt in koszty)
        {
            // Strictly greater means an exact match, such as 40 against 40, goes to the else
            // branch. There the entry reaches 0 and the loop ends.
            if (splataDluznika.Kwota > koszt.KwotaTemp)
            {
                _logManager.Log($"Handled {koszt.KwotaTemp}", $"Part of payment, current handler: {this.GetType().Name}", "");

                splataDluznika.Kwota -= koszt.KwotaTemp;
                // The decimal amount is cast to double because this total is held as double.
                context.SplaconeKosztyAdwokackieWPostepowaniuEgzekucyjnym += (double)koszt.KwotaTemp;

                var wplata = GetWplata(context, splataDluznika, koszt.KwotaTemp, dlaKogoHajs, odKogoHajsNazwaRazem);
                context.WplataUnits.Add(wplata);

                // Zeroing must follow the total and GetWplata, since both take their amount from
                // KwotaTemp.
                koszt.KwotaTemp = decimal.Zero;
            }
            else
            {
                _logManager.Log($"Handled full {splataDluznika.Kwota}", $"Full payment, current handler: {this.GetType().Name}", "");

                koszt.KwotaTemp -= splataDluznika.Kwota;
                // The total is updated before the zero check; a zero payment adds 0.
                context.SplaconeKosztyAdwokackieWPostepowaniuEgzekucyjnym += (double)splataDluznika.Kwota;

                if (splataDluznika.Kwota > decimal.Zero)
                {
                    var wplata = GetWplata(context, splataDluznika, splataDluznika.Kwota, dlaKogoHajs, odKogoHajsNazwaRazem);
                    context.WplataUnits.Add(wplata);
                }

                splataDluznika.Kwota = decimal.Zero;

                // The loop ends here once the payment has been spent. If all entries are cleared
                // first, the rest of Kwota is left for the caller.
                break;
            }
        }
    }
}
