/*
 * Applies one debtor payment to the previous-enforcement cost entries in
 * context.KosztyPoprzedniejEgzekucji that are dated on or before it, in list order. Each entry's
 * KwotaTemp and the payment's Kwota are lowered in place. Paid portions are summed as decimal in
 * context.SplaconeKosztyPoprzdniejEgzekucji, and GetWplata turns each one into a unit in
 * context.WplataUnits.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.MoneyFlow.Logging;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;
using MoneyFlowLib.InternalDataContainers.KancelariaKomornika;
using System.Linq;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.SplatyProcessing.SplatyAutomatyczne.SingleTypeHandlers;

internal class KKAutoSplataHandlerKosztyPoprzedniejEgzekucji : KKSplataHandlerWithSingleTypeBase, IKKAutoSplataHandlerKosztyPoprzedniejEgzekucji
{
    public KKAutoSplataHandlerKosztyPoprzedniejEgzekucji(ILogManager logManager, IKKWplataUnitGenerator wplataUnitGenerator) 
        : base(logManager, wplataUnitGenerator)
    {
    }

    protected override ERodzajWplaty GetHandledSplataType() => ERodzajWplaty.KosztyPoprzedniejEgzekucji;

    protected override void HandleSplataINTERNAL(KKSwiadczeniaContext context, SplataRoszczenia splataDluznika, KKOsoba dlaKogoHajs, string odKogoHajsNazwaRazem)
    {
        // The entries are selected by date once, before any KwotaTemp is changed.
        var koszty = context.KosztyPoprzedniejEgzekucji.Where(x => x.Data <= splataDluznika.Data).ToArray();

        foreach (var koszt in koszty)
        {
            // A payment of 70 against 25 clears the entry and keeps 45. A payment of 25 against 25
            // takes the else branch, leaves the entry at 0 and stops.
            if (splataDluznika.Kwota > koszt.KwotaTemp)
            {
                _logManager.Log($"Handled {koszt.KwotaTemp}", $"Part of payment, current handler: {this.GetType().Name}", "");

                splataDluznika.Kwota -= koszt.KwotaTemp;
                // The total grows by the whole remaining entry amount, read before the entry is
                // zeroed below.
                context.SplaconeKosztyPoprzdniejEgzekucji += koszt.KwotaTemp;

                var wplata = GetWplata(context, splataDluznika, koszt.KwotaTemp, dlaKogoHajs, odKogoHajsNazwaRazem);
                context.WplataUnits.Add(wplata);

                // The entry is zeroed only after the total and the unit have used its amount.
                koszt.KwotaTemp = decimal.Zero;
            }
            else
            {
                _logManager.Log($"Handled full {splataDluznika.Kwota}", $"Full payment, current handler: {this.GetType().Name}", "");

                koszt.KwotaTemp -= splataDluznika.Kwota;
                // The whole remaining payment goes to this entry. A zero payment adds nothing, and
                // only the unit creation below is guarded.
                context.SplaconeKosztyPoprzdniejEgzekucji += splataDluznika.Kwota;

                if (splataDluznika.Kwota > decimal.Zero)
                {
                    var wplata = GetWplata(context, splataDluznika, splataDluznika.Kwota, dlaKogoHajs, odKogoHajsNazwaRazem);
                    context.WplataUnits.Add(wplata);
                }

                splataDluznika.Kwota = decimal.Zero;

                // The loop ends once the payment is spent; any Kwota left after every entry is
                // cleared stays on splataDluznika.
                break;
            }
        }
    }
}
