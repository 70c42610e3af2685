/*
 * Applies a manual payment to the non-interest-bearing principal items in the context, and the
 * base class is told it handles NaleznoscGlowna. Items with a positive amount are visited in list
 * order. While the payment is larger than an item, the item is paid in full. Otherwise the
 * remainder goes to the item and the payment drops to zero. Every applied amount is added to
 * SplaconaNaleznoscGlowna and recorded as a WplataUnit built by the base class's GetWplata.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums;
using Ixnoria.TheOverlord.MoneyFlow.Logging;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;
using MoneyFlowLib.InternalDataContainers.KancelariaKomornika;
using System.Linq;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.SplatyProcessing.SplatyManualne.SingleTypeHandlers
{
    internal class KKManualSplataHandlerNieoprocentowane : KKSplataHandlerWithSingleTypeBase, IKKManualSplataHandlerNieoprocentowane
    {
        public KKManualSplataHandlerNieoprocentowane(ILogManager logManager, IKKWplataUnitGenerator wplataUnitGenerator) : base(logManager, wplataUnitGenerator) { }

        protected override ERodzajWplaty GetHandledSplataType()
        {
            return ERodzajWplaty.NaleznoscGlowna;
        }

        protected override void HandleSplataINTERNAL(KKSwiadczeniaContext context, SplataRoszczenia splataDluznika, KKOsoba dlaKogoHajs, string odKogoHajsNazwaRazem)
        {
            // A lifted comparison on a null Kwota is false, so null, zero and negative items are
            // all dropped. This keeps the Kwota.Value reads below from throwing.
            var nieoprocentowane = context.Nieoprocentowane.Where(x => x.Kwota > 0).ToArray();

            foreach (var nieop in nieoprocentowane)
            {
                // The comparison is strict, so a payment equal to the item falls to the else
                // branch. For example, a payment of 100 against items of 60 and 50 pays off the 60
                // (40 left), then cuts the 50 to 10.
                if (splataDluznika.Kwota > (decimal)nieop.Kwota.Value)
                {
                    _logManager.Log($"Koczyk usuwa z listy: {context.Nieoprocentowane} ");
                    splataDluznika.Kwota -= (decimal)nieop.Kwota.Value;
                    context.SplaconaNaleznoscGlowna += (decimal)nieop.Kwota.Value;

                    // The unit is built before the item is zeroed, so it carries the item's full
                    // amount. It also gets the payment after this reduction.
                    context.WplataUnits.Add(GetWplata(context, splataDluznika, (decimal)(nieop.Kwota ?? default), dlaKogoHajs, odKogoHajsNazwaRazem));
                    nieop.Kwota = 0;
                }
                else
                {
                    _logManager.Log($"Koczyk usuwa z kwoty (są to tylko nieoprocentowane) = {splataDluznika.Kwota}");
                    // The item holds a double and the payment a decimal, so the remainder is
                    // converted here.
                    nieop.Kwota -= (double)splataDluznika.Kwota;
                    context.SplaconaNaleznoscGlowna += splataDluznika.Kwota;

                    // Items reached after the payment is used up subtract zero and add no unit.
                    if (splataDluznika.Kwota > 0) context.WplataUnits.Add(GetWplata(context, splataDluznika, splataDluznika.Kwota, dlaKogoHajs, odKogoHajsNazwaRazem));
                    splataDluznika.Kwota = 0;
                }
            }
        }
    }
}
