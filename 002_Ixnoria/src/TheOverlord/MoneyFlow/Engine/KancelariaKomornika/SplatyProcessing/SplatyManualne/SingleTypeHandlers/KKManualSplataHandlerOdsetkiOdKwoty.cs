/*
 * Applies a manual payment to the interest items in context.OdsetkiOdKwoty in list order, and the
 * base class is told it handles Odsetki. An item whose interest is below the remaining payment is
 * paid off with the figure from _helper.CeilingAfterPoint(…, 2). Otherwise the rest of the payment
 * is taken off that figure and the payment ends. Paid amounts add up in context.SplaconeOdsetki
 * and each becomes a WplataUnit. context.KwotaOdsetek is used as a working value for the partial
 * case.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums;
using Ixnoria.TheOverlord.MoneyFlow.Logging;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;
using MoneyFlowLib.InternalDataContainers.KancelariaKomornika;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.SplatyProcessing.SplatyManualne.SingleTypeHandlers
{
    internal class KKManualSplataHandlerOdsetkiOdKwoty : KKSplataHandlerWithSingleTypeBase, IKKManualSplataHandlerOdsetkiOdKwoty
    {
        public KKManualSplataHandlerOdsetkiOdKwoty(ILogManager logManager, IKKWplataUnitGenerator wplataUnitGenerator) : base(logManager, wplataUnitGenerator) { }

        protected override ERodzajWplaty GetHandledSplataType()
        {
            return ERodzajWplaty.Odsetki;
        }

        protected override void HandleSplataINTERNAL(KKSwiadczeniaContext context, SplataRoszczenia splataDluznika, KKOsoba dlaKogoHajs, string odKogoHajsNazwaRazem)
        {
            foreach (var zaleglaOdsetka in context.OdsetkiOdKwoty)
            {
                // The raw OdsetkiRoszczenia is used for the comparison, but the CeilingAfterPoint
                // figure is what gets subtracted, added to the totals and recorded.
                if (splataDluznika.Kwota > zaleglaOdsetka.OdsetkiRoszczenia)
                {
                    _logManager.Log($"Koczyk dodaje kwotę odsetek do kwoty splat - {_helper.CeilingAfterPoint(zaleglaOdsetka.OdsetkiRoszczenia, 2)}");
                    splataDluznika.Kwota -= _helper.CeilingAfterPoint(zaleglaOdsetka.OdsetkiRoszczenia, 2);

                    context.SplaconeOdsetki += _helper.CeilingAfterPoint(zaleglaOdsetka.OdsetkiRoszczenia, 2);
                    _logManager.Log($"Koczyk dodaje do splaconych odsetek (Odsetki od kwot) = {context.SplaconeOdsetki}");

                    var noweWplaty = GetWplata(context, splataDluznika, _helper.CeilingAfterPoint(zaleglaOdsetka.OdsetkiRoszczenia, 2), dlaKogoHajs, odKogoHajsNazwaRazem);
                    context.WplataUnits.Add(noweWplaty);

                    // A fully paid item has both its interest and its Kwota set to zero.
                    zaleglaOdsetka.OdsetkiRoszczenia = 0;
                    zaleglaOdsetka.Kwota = 0;
                }
                else
                {
                    // This branch also covers a payment exactly equal to the interest. Once the
                    // payment reaches zero, later items are left unchanged.
                    if (splataDluznika.Kwota > 0)
                    {
                        _logManager.Log($"Koczyk dodaje kwotę splat do kwoty odsetek = {splataDluznika.Kwota}");

                        // KwotaOdsetek is overwritten for each partially paid item. It becomes the
                        // CeilingAfterPoint figure minus the payment, so after the loop it holds
                        // the last remainder.
                        context.KwotaOdsetek = _helper.CeilingAfterPoint(zaleglaOdsetka.OdsetkiRoszczenia, 2);
                        context.KwotaOdsetek -= splataDluznika.Kwota;
                        context.SplaconeOdsetki += splataDluznika.Kwota;
                        _logManager.Log($"Koczyk dodaje do splaconych odsetek (Odsetki od kwot) = {context.SplaconeOdsetki}");

                        if (splataDluznika.Kwota > 0)
                        {
                            var noweWplaty = GetWplata(context, splataDluznika, splataDluznika.Kwota, dlaKogoHajs, odKogoHajsNazwaRazem);
                            context.WplataUnits.Add(noweWplaty);
                        }
                        splataDluznika.Kwota = 0;
                        // Only the interest is reduced here, and the item's Kwota keeps its old
                        // value.
                        zaleglaOdsetka.OdsetkiRoszczenia = context.KwotaOdsetek;
                    }
                }
            }
        }
    }
}
