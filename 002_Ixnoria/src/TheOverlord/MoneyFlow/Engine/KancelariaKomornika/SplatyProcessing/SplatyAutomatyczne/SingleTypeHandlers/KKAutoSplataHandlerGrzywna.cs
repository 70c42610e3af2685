/*
 * Applies one debtor payment to the fine entries in context.Grzywna that are dated on or before
 * it, in list order. Each entry's KwotaTemp and the payment's Kwota are lowered in place. Each
 * applied portion is added to context.SplaconeGrzywne, and the base class's GetWplata turns it
 * into one unit, which is appended to context.WplataUnits.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.MoneyFlow.Logging;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;
using MoneyFlowLib.InternalDataContainers.KancelariaKomornika;
using System.Linq;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.SplatyProcessing.SplatyAutomatyczne.SingleTypeHandlers;

internal class KKAutoSplataHandlerGrzywna : KKSplataHandlerWithSingleTypeBase, IKKAutoSplataHandlerGrzywna
{
    public KKAutoSplataHandlerGrzywna(ILogManager logManager, IKKWplataUnitGenerator wplataUnitGenerator)
        : base(logManager, wplataUnitGenerator)
    {
    }

    protected override ERodzajWplaty GetHandledSplataType() => ERodzajWplaty.Grzywna;

    protected override void HandleSplataINTERNAL(KKSwiadczeniaContext context, SplataRoszczenia splataDluznika, KKOsoba dlaKogoHajs, string odKogoHajsNazwaRazem)
    {
        var koszty = context.Grzywna.Where(x => x.Data <= splataDluznika.Data).ToArray();

        foreach (var koszt in koszty)
        {
            // A payment of 100 against an entry with 30 left clears the entry and carries 70 on. A
            // payment equal to or below the entry, say 20 against 30, takes the else branch and
            // leaves 10 on the entry.
            if (splataDluznika.Kwota > koszt.KwotaTemp)
            {
                _logManager.Log($"Handled {koszt.KwotaTemp}", $"Part of payment, current handler: {this.GetType().Name}", "");

                splataDluznika.Kwota -= koszt.KwotaTemp;
                context.SplaconeGrzywne += (double)koszt.KwotaTemp;

                var wplata = GetWplata(context, splataDluznika, koszt.KwotaTemp, dlaKogoHajs, odKogoHajsNazwaRazem);
                context.WplataUnits.Add(wplata);

                // The entry is zeroed last because the log, the running total and GetWplata above
                // all read KwotaTemp.
                koszt.KwotaTemp = decimal.Zero;
            }
            else
            {
                _logManager.Log($"Handled full {splataDluznika.Kwota}", $"Full payment, current handler: {this.GetType().Name}", "");

                koszt.KwotaTemp -= splataDluznika.Kwota;

                // A payment that is already down to zero produces no unit and adds nothing to the
                // total.
                if (splataDluznika.Kwota > decimal.Zero)
                {
                    context.SplaconeGrzywne += (double)splataDluznika.Kwota;

                    var wplata = GetWplata(context, splataDluznika, splataDluznika.Kwota, dlaKogoHajs, odKogoHajsNazwaRazem);
                    context.WplataUnits.Add(wplata);
                }

                splataDluznika.Kwota = decimal.Zero;

                // The loop stops once the payment is spent. If every entry is cleared first, the
                // leftover Kwota stays on splataDluznika.
                break;
            }
        }
    }
}
