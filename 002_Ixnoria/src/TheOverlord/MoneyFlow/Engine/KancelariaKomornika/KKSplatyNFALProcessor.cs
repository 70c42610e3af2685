/*
 * Settles one repayment against the NFAL claims held in a shared KKSwiadczeniaContext, first
 * against each claim's interest and then against its principal. Every amount applied becomes a
 * WplataUnit appended to context.WplataUnits. The payer's name, and the recipient's name and ID
 * when persons data is present, come from IKKAssociatedNamesGetter and are reused for every unit.
 * Whatever is left after both phases is stored in context.KwotaNadplatyNFAL, which the next call
 * adds to its own repayment.
 */
using MoneyFlowLib.InternalDataContainers.KancelariaKomornika;
using System;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.MoneyFlow.Engine.Common;
using Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.AssociatedNamesManagement;
using Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.Interfaces;
using Ixnoria.TheOverlord.MoneyFlow.Logging;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika;

internal class KKSplatyNFALProcessor : IKKSplatyNFALProcessor
{
    private readonly IKKAssociatedNamesGetter _associatedNamesGetter;

    private readonly ILogManager _logManager;

    private readonly SwiadczeniaHelper _helper;

    public KKSplatyNFALProcessor(IKKAssociatedNamesGetter associatedNamesGetter, ILogManager logManager)
    {
        _logManager = logManager;
        _associatedNamesGetter = associatedNamesGetter;
        // The rounding helper is created here rather than injected, so each processor owns its own
        // instance.
        _helper = new SwiadczeniaHelper();
    }

    public void RozliczSplateNFAL(KKSwiadczeniaContext context, SplataRoszczenia splata, int kolejnosc)
    {
        string? dlaKogoPieniadzeNazwaRazem = null;
        int? id_odbiorca_pieniedzy = null;

        // Without persons data the recipient name and ID stay null in every WplataUnit this call
        // creates.
        if (context.InputData.AreOsobyPresent)
        {
            KKOsoba? osoba = _associatedNamesGetter.Get_DlaKogoHajs_NazwaAndID(context.InputData, splata.ID_ksiega_pieniezna, false);
            dlaKogoPieniadzeNazwaRazem = osoba.NazwaRazem;
            id_odbiorca_pieniedzy = osoba.ID_osoby;
        }

        string? odKogoPieniadzeNazwaRazem = _associatedNamesGetter.Get_OdKogoHajs_Nazwa(splata);

        // Adds the overpayment carried over from the previous call, so the claims absorb it
        // together with this repayment.
        splata.Kwota += context.KwotaNadplatyNFAL;

        // kolejnosc picks the starting phase: 1 or lower runs interest then principal, 2 runs
        // principal only, and anything above 2 skips both, leaving the whole amount as
        // overpayment.
        for (int i = kolejnosc; i <= 2; i++)
        {

            if (i == 1)
            {
                foreach (var roszczenieZOdsetkami in context.RoszczeniaNFAL)
                {
                    // The test uses the raw interest, but the amount taken is that interest after
                    // TruncateDecimal and CeilingAfterPoint. A payment exactly equal to the
                    // interest falls into the partial branch instead.
                    if (splata.Kwota > roszczenieZOdsetkami.OdsetkiRoszczenia
                        && splata.Kwota > 0)
                    {
                        _logManager.Log("----------------------------------------" + _helper.CeilingAfterPoint(_helper.TruncateDecimal(roszczenieZOdsetkami.OdsetkiRoszczenia,4)) + "---------------------------------------------");

                        splata.Kwota -= _helper.CeilingAfterPoint(_helper.TruncateDecimal(roszczenieZOdsetkami.OdsetkiRoszczenia, 4));
                        context.SplaconeOdsetkiNFAL += _helper.CeilingAfterPoint(_helper.TruncateDecimal(roszczenieZOdsetkami.OdsetkiRoszczenia, 4));

                        WplataUnit wplata = GetWplataUnit(splata, _helper.CeilingAfterPoint(_helper.TruncateDecimal(roszczenieZOdsetkami.OdsetkiRoszczenia, 4)), odKogoPieniadzeNazwaRazem, dlaKogoPieniadzeNazwaRazem, id_odbiorca_pieniedzy, Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums.ERodzajWplaty.OdsetkiNFAL);
                        context.WplataUnits.Add(wplata);

                        roszczenieZOdsetkami.OdsetkiRoszczenia = 0;
                    }
                    else if (splata.Kwota > 0)
                    {
                        _logManager.Log("------------------------------ Pozostało do splaty" + splata.Kwota + "-----------------------------------------");
                        // Partial interest payment: with rounded interest R and remaining payment
                        // P, the claim keeps R minus P of interest. The whole of P is recorded,
                        // and the zeroed payment makes every later claim skip both branches.
                        context.KwotaOdsetek = _helper.CeilingAfterPoint(roszczenieZOdsetkami.OdsetkiRoszczenia);
                        context.SplaconeOdsetkiNFAL += splata.Kwota;
                        context.KwotaOdsetek -= splata.Kwota;

                        WplataUnit wplata = GetWplataUnit(splata, splata.Kwota, odKogoPieniadzeNazwaRazem, dlaKogoPieniadzeNazwaRazem, id_odbiorca_pieniedzy, Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums.ERodzajWplaty.OdsetkiNFAL);
                        context.WplataUnits.Add(wplata);
                        splata.Kwota = 0;
                        roszczenieZOdsetkami.OdsetkiRoszczenia = context.KwotaOdsetek;
                    }
                }
            }
            else if (i == 2)
            {
                // Principal phase; every claim enters one branch even after the payment reaches
                // zero, and a zero payment leaves its principal unchanged.
                foreach (RoszczeniaOdsetki roszczenieZOdsetkami in context.RoszczeniaNFAL)
                {
                    // Read before the claim is zeroed, so the unit records the principal that was
                    // paid off.
                    decimal nowaKwota = (decimal)(double)roszczenieZOdsetkami.Kwota;
                    if (splata.Kwota > (decimal)(double)roszczenieZOdsetkami.Kwota)
                    {
                        _logManager.Log("------------------------------Splaciłem całe ROSZCZENIE--------------------------------------" +
                            (decimal)(double)roszczenieZOdsetkami.Kwota + "----------------");
                        splata.Kwota -= (decimal)(double)roszczenieZOdsetkami.Kwota;

                        WplataUnit wplata = GetWplataUnit(splata, nowaKwota, odKogoPieniadzeNazwaRazem, dlaKogoPieniadzeNazwaRazem, id_odbiorca_pieniedzy, Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums.ERodzajWplaty.NaleznoscGlownaNFAL);
                        context.WplataUnits.Add(wplata);

                        roszczenieZOdsetkami.Kwota = 0;
                    }
                    else // Pozostala kwota mniejsza niz zaleglosc
                    {
                        _logManager.Log("------------------------------ Podzieliłem kwotę na raty: " + (double)splata.Kwota + " -----------------------------------------");

                        roszczenieZOdsetkami.Kwota = roszczenieZOdsetkami.Kwota - (double)splata.Kwota;
                        // The subtraction is done in double, so the result is rounded to two
                        // decimal places.
                        roszczenieZOdsetkami.Kwota = Math.Round((double)roszczenieZOdsetkami.Kwota, 2);
                        // Skips recording a zero-value unit once the payment has been used up.
                        if (splata.Kwota > 0)
                        {
                            WplataUnit wplata = GetWplataUnit(splata, splata.Kwota, odKogoPieniadzeNazwaRazem, dlaKogoPieniadzeNazwaRazem, id_odbiorca_pieniedzy, Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums.ERodzajWplaty.NaleznoscGlownaNFAL);
                            context.WplataUnits.Add(wplata);
                        }
                        splata.Kwota = 0;
                    }
                };
            }
        }
        context.KwotaNadplatyNFAL = 0;
        // Only money that outlasted both phases remains here, and it becomes the carried-over
        // overpayment.
        context.KwotaNadplatyNFAL = splata.Kwota;
    }

    /// <summary>
    /// Copies the repayment's date, payer, ledger ID and Ksp into the unit. Two flags come from
    /// Rodzaj being 1 and from the ledger ID being 0.
    /// </summary>
    private WplataUnit GetWplataUnit(SplataRoszczenia splataRoszczenia, decimal kwota, string? odKogoPieniadzeNazwaRazem, string? dlaKogoPieniadzeNazwaRazem, int? id_odbiorca_pieniedzy, Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums.ERodzajWplaty rodzajWplaty)
    {
        return new WplataUnit(kwota,
                    splataRoszczenia.Data,
                    odKogoPieniadzeNazwaRazem,
                    dlaKogoPieniadzeNazwaRazem,
                    splataRoszczenia.ID_osoba_wplacajaca,
                    id_odbiorca_pieniedzy,
                    rodzajWplaty,
                    splataRoszczenia.ID_ksiega_pieniezna,
                    splataRoszczenia.Rodzaj == 1,
                    splataRoszczenia.ID_ksiega_pieniezna == 0,
                    splataRoszczenia.Ksp,
                    splataRoszczenia.Porta.Count != 1 ? (object)splataRoszczenia.Porta : splataRoszczenia.Porta[0]);
    }
}
