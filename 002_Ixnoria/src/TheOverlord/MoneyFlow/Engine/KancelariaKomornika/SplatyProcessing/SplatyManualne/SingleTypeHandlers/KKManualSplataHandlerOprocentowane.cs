/*
 * Applies a manual payment to the interest-bearing principal items in context.Oprocentowane in
 * list order, and the base class is told it handles NaleznoscGlowna. Each item is paid in full
 * while the payment exceeds it. Otherwise the remainder is taken off the item, rounded to two
 * places, and the payment ends. Applied amounts add up in SplaconaNaleznoscGlowna and are recorded
 * as WplataUnits.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums;
using Ixnoria.TheOverlord.MoneyFlow.Logging;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;
using MoneyFlowLib.InternalDataContainers.KancelariaKomornika;
using System;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.SplatyProcessing.SplatyManualne.SingleTypeHandlers
{
    internal class KKManualSplataHandlerOprocentowane : KKSplataHandlerWithSingleTypeBase, IKKManualSplataHandlerOprocentowane
    {
        public KKManualSplataHandlerOprocentowane(ILogManager logManager, IKKWplataUnitGenerator wplataUnitGenerator) : base(logManager, wplataUnitGenerator) { }

        protected override ERodzajWplaty GetHandledSplataType()
        {
            return ERodzajWplaty.NaleznoscGlowna;
        }

        protected override void HandleSplataINTERNAL(KKSwiadczeniaContext context, SplataRoszczenia splataDluznika, KKOsoba dlaKogoHajs, string odKogoHajsNazwaRazem)
        {
            // No items are filtered out. While payment remains, an item already at 0 takes the
            // first branch and adds a unit for 0.
            foreach (var oprocentowana in context.Oprocentowane)
            {
                var kwota = (decimal)oprocentowana.Kwota;
                if (splataDluznika.Kwota > kwota)
                {
                    splataDluznika.Kwota -= kwota;
                    context.SplaconaNaleznoscGlowna += kwota;

                    var noweWplaty = GetWplata(context, splataDluznika, kwota, dlaKogoHajs, odKogoHajsNazwaRazem);
                    context.WplataUnits.Add(noweWplaty);

                    oprocentowana.Kwota = 0;
                }
                else
                {
                    // The subtraction runs in double and is rounded to two decimals. For example,
                    // 150.10 minus 100.05 is kept as 50.05 and not as a long binary fraction.
                    oprocentowana.Kwota -= (double)splataDluznika.Kwota;
                    oprocentowana.Kwota = Math.Round((double)oprocentowana.Kwota, 2);

                    context.SplaconaNaleznoscGlowna += splataDluznika.Kwota;

                    if (splataDluznika.Kwota > 0)
                    {
                        var noweWplaty = GetWplata(context, splataDluznika, splataDluznika.Kwota, dlaKogoHajs, odKogoHajsNazwaRazem);
                        context.WplataUnits.Add(noweWplaty);
                    }
                    // Later items subtract zero and add no unit.
                    splataDluznika.Kwota = 0;
                }
            }
        }
    }
}
