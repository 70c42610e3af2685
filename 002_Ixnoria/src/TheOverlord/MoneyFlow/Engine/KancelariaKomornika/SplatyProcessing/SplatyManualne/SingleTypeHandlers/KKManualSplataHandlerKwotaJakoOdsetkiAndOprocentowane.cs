/*
 * Applies one debtor payment to interest in two passes. The first pass covers the claims in
 * context.KwotaJakoOdsetki, whose whole Kwota counts as interest; the second covers the accrued
 * OdsetkiRoszczenia of the claims in context.Oprocentowane. Each pass walks claims in list order,
 * lowers both the payment and the claim by the amount applied, adds that amount to
 * context.SplaconeOdsetki and records a WplataUnit of type Odsetki. Once the payment reaches zero,
 * later claims with positive balances stay unchanged. Anything left after both passes remains in
 * splataDluznika.Kwota for the caller.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.MoneyFlow.Logging;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;
using MoneyFlowLib.InternalDataContainers.KancelariaKomornika;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.SplatyProcessing.SplatyManualne.SingleTypeHandlers;

internal class KKManualSplataHandlerKwotaJakoOdsetkiAndOprocentowane(ILogManager logManager, IKKWplataUnitGenerator wplataUnitGenerator) : KKSplataHandlerWithSingleTypeBase(logManager, wplataUnitGenerator), IKKManualSplataHandlerKwotaJakoOdsetkiAndOprocentowane
{
    protected override ERodzajWplaty GetHandledSplataType()
    {
        return ERodzajWplaty.Odsetki;
    }

    protected override void HandleSplataINTERNAL(KKSwiadczeniaContext context, SplataRoszczenia splataDluznika, KKOsoba dlaKogoHajs, string odKogoHajsNazwaRazem)
    {
        #region Odsetki jako Kwoty

        foreach (RoszczeniaOdsetki roszczenia in context.KwotaJakoOdsetki)
        {
            decimal obecnaSplataRoszczenia = (decimal)roszczenia.Kwota;

            // Claims already at zero or below are skipped entirely.
            if (obecnaSplataRoszczenia > 0.00M)
            {
                // suma wplaty jest mai mare decat sumele pentru acest roszczeniu
                if (splataDluznika.Kwota > obecnaSplataRoszczenia)
                {
                    _logManager.Log($"splataDluznika.Kwota ({obecnaSplataRoszczenia}) > ({nameof(odKogoHajsNazwaRazem)}).Zaleglosci");

                    // 1.1
                    splataDluznika.Kwota -= obecnaSplataRoszczenia;
                    context.SplaconeOdsetki += obecnaSplataRoszczenia;
                    _logManager.Log($"context.splaconeOdsetki += {context.SplaconeOdsetki}");

                    // The unit amount is passed explicitly, so reducing splataDluznika.Kwota first
                    // does not affect it. The generator reads only the date, ids, Ksp and porta
                    // from the payment.
                    WplataUnit wplataUnits = GetWplata(context, splataDluznika, obecnaSplataRoszczenia, dlaKogoHajs, odKogoHajsNazwaRazem);
                    context.WplataUnits.Add(wplataUnits);

                    roszczenia.Kwota = 0;
                }
                else
                {
                    // An equal or smaller payment goes entirely to this claim. Continuing the
                    // example, a next claim of 80 drops to 30, SplaconeOdsetki grows by 50 and a
                    // unit of 50 is emitted.
                    _logManager.Log($"splataDluznika.Kwota ({splataDluznika.Kwota}) <= ({nameof(odKogoHajsNazwaRazem)}).Zaleglosci");

                    // 2.1
                    roszczenia.Kwota -= (double)splataDluznika.Kwota;

                    context.SplaconeOdsetki += splataDluznika.Kwota;
                    _logManager.Log($"context.SplaconeOdsetki += {context.SplaconeOdsetki}");

                    // Avoids a zero-amount unit once the payment is used up, since later claims
                    // still reach this branch.
                    if (splataDluznika.Kwota > 0)
                    {
                        WplataUnit wplataUnit = GetWplata(context, splataDluznika, splataDluznika.Kwota, dlaKogoHajs, odKogoHajsNazwaRazem);
                        context.WplataUnits.Add(wplataUnit);
                    }

                    // With the payment at zero, every later claim with a positive balance, in this
                    // pass and the next, falls into a branch that moves nothing.
                    splataDluznika.Kwota = 0;
                }
            }
        }

        #endregion

        #region Odsetki jako Oprocentowane

        foreach (RoszczeniaOdsetki roszczenia in context.Oprocentowane)
        {
            // The comparison uses the raw OdsetkiRoszczenia, while the payment reduction, the
            // SplaconeOdsetki increase and the unit amount all use the value returned by
            // CeilingAfterPoint(…, 2).
            if (splataDluznika.Kwota > roszczenia.OdsetkiRoszczenia)
            {
                _logManager.Log($"splataDluznika.Kwota ({_helper.CeilingAfterPoint(roszczenia.OdsetkiRoszczenia, 2)})");

                // 1.1
                splataDluznika.Kwota -= _helper.CeilingAfterPoint(roszczenia.OdsetkiRoszczenia, 2);
                context.SplaconeOdsetki += _helper.CeilingAfterPoint(roszczenia.OdsetkiRoszczenia, 2);
                _logManager.Log($"context.splaconeOdsetki += {context.SplaconeOdsetki}");

                WplataUnit w = GetWplata(context, splataDluznika, _helper.CeilingAfterPoint(roszczenia.OdsetkiRoszczenia, 2), dlaKogoHajs, odKogoHajsNazwaRazem);
                context.WplataUnits.Add(w);

                roszczenia.OdsetkiRoszczenia = 0;
            }
            else
            {
                // With nothing left to pay, the claim keeps its interest unchanged.
                if (splataDluznika.Kwota > 0)
                {
                    _logManager.Log($"splataDluznika.Kwota ({splataDluznika.Kwota}) <= ({nameof(odKogoHajsNazwaRazem)}).Zaleglosci");

                    // 2.1
                    context.KwotaOdsetek = _helper.CeilingAfterPoint(roszczenia.OdsetkiRoszczenia, 2); // Zostaw DOKŁADNIE tak, z tą linijką, inaczej roszczenia się nie weryfikują poprawnie!!
                    // context.KwotaOdsetek serves as a working value: it takes the helper-adjusted
                    // interest minus the payment. For example, interest 40 with a payment of 25
                    // leaves 15, which becomes the claim's new OdsetkiRoszczenia below.
                    context.KwotaOdsetek -= splataDluznika.Kwota;

                    context.SplaconeOdsetki += splataDluznika.Kwota;
                    _logManager.Log($"context.splaconeOdsetki += {context.SplaconeOdsetki}");

                    if (splataDluznika.Kwota > 0)
                    {
                        WplataUnit wplataUnit = GetWplata(context, splataDluznika, splataDluznika.Kwota, dlaKogoHajs, odKogoHajsNazwaRazem);
                        context.WplataUnits.Add(wplataUnit);
                    }

                    splataDluznika.Kwota = 0;

                    // UWAGA --> ustawiamy OdsetkiRoszczenia = context.KwotaOdsetek TU A NIE NA POCZĄTKU! INACZEJ ROSZCZENIA SIĘ NIE ZWERYFIKUJĄ POPRAWNIE!!
                    roszczenia.OdsetkiRoszczenia = context.KwotaOdsetek;
                }
            }
        }

        #endregion
    }
}
