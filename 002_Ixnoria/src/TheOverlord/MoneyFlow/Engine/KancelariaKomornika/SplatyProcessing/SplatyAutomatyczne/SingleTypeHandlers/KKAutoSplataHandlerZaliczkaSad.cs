/*
 * Spends a debtor's payment on court expense advances dated on or before the payment, in the order
 * the context lists them. Each advance is cleared in full while the money lasts, and the last one
 * is cleared in part. Its remaining amount lives in KwotaTemp, which is reduced in place together
 * with the payment amount. Each slice becomes a payment unit. The unit is a plain refund entry
 * when the detector finds that the payment's Ksp record is a bailiff's advance refund with payer
 * code 25 or 28. Otherwise it is an extended unit that links the payment and the advance.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.MoneyFlow.InternalDataContainers;
using Ixnoria.TheOverlord.MoneyFlow.Logging;
using MoneyFlowLib.InternalDataContainers.KancelariaKomornika;
using System.Linq;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.SplatyProcessing.SplatyAutomatyczne.SingleTypeHandlers
{
    internal class KKAutoSplataHandlerZaliczkaSad : KKSplataHandlerBase, IKKAutoSplataHandlerZaliczkaSad
    {
        /// <summary>
        /// One detector per handler instance, created in the constructor and reused on every call.
        /// </summary>
        KKZwrotZaliczkiPrzedKomornikaDetector _zwrotZaliczkiPrzedKomornikaDetector;


        public KKAutoSplataHandlerZaliczkaSad(ILogManager logManager)
            : base(logManager)
        {
			_zwrotZaliczkiPrzedKomornikaDetector = new KKZwrotZaliczkiPrzedKomornikaDetector();
		}


        /// <summary>
        /// This handler reports false here, unlike a handler whose money goes to the creditor.
        /// </summary>
        public override bool IsOdbiorcaPieniedzyWierzyciel() => false;


        protected override void HandleSplataINTERNAL(KKSwiadczeniaContext context, SplataRoszczenia splataDluznika, PublicDataContainers.KancelariaKomornika.KKOsoba dlaKogoHajs, string odKogoHajsNazwaRazem)
        {
            // Advances dated after the payment are left out, so they keep their KwotaTemp for a
            // later payment. Zero advances are not filtered out here; the full-payment branch
            // skips them.
            KosztyWierzyciela[] xyzKosztyDluzniczeDoZaplaty = context.ZaliczkaSad.Where(x => x.Data <= splataDluznika.Data).ToArray();
            foreach (var kosztWierzyciela in xyzKosztyDluzniczeDoZaplaty)
            {
                // Strict comparison: a payment equal to the remaining advance goes to the else
                // branch, which also drives the advance to zero. Example: a payment of 300 over
                // advances of 100 and 250 yields units of 100 and 200, leaves the advances at 0
                // and 50, and leaves the payment at 0.
                if (splataDluznika.Kwota > kosztWierzyciela.KwotaTemp)
                {
                    // The log line is written before the zero-advance check, so cleared advances
                    // are still logged.
                    _logManager.Log($"xyz XYZ. Splata KK - Zaliczka do sądu: {kosztWierzyciela.KwotaTemp}. xyz UpixelHejt - splata w całości");

                    // An advance already cleared by an earlier payment is skipped, so it gets no
                    // zero-amount entry here.
                    if (kosztWierzyciela.KwotaTemp == 0)
                        continue;
                    // The payment is reduced first. KwotaTemp stays intact until the unit below
                    // has read it as its amount.
                    splataDluznika.Kwota = splataDluznika.Kwota - kosztWierzyciela.KwotaTemp;

                    // The check looks only at the payment's Ksp record, so the same answer applies
                    // to every advance this payment touches.
                    bool isKspZwrotZaliczkiPrzezKomornika = _zwrotZaliczkiPrzedKomornikaDetector.IsKspRecordWithZwrotZaliczkiPrzezKomornika(ksp: splataDluznika.Ksp, 
                                                                                                                                              isSad: true, 
                                                                                                                                              allowedKtoWplaca: new[] { 25, 28 });
                    if (isKspZwrotZaliczkiPrzezKomornika)
                    {
                        // Refund entry: the bailiff's name from the context is the payer, the
                        // payer id is -1, and the type is the court refund. It is a plain unit
                        // with no link to the advance.
                        WplataUnit zwrotZaliczkiWplataUnit = new Ixnoria.Common.Shared.DataContainers.WplataUnit(
                                                                                  kwota: kosztWierzyciela.KwotaTemp,
                                                                                  data: splataDluznika.Data,
                                                                                  odKogoPieniadzeNazwaRazem: _zwrotZaliczkiPrzedKomornikaDetector.GetNazwaKomornika(context),
                                                                                  dlaKogoPieniadzeNazwaRazem: dlaKogoHajs?.NazwaRazem ?? string.Empty,
                                                                                  id_osoba_wplacajaca: -1,
                                                                                  id_odbiorca_pieniedzy: dlaKogoHajs?.ID_osoby,
                                                                                  rodzajWplaty: ERodzajWplaty.ZwrotZaliczki_NaWydatki_Sadowi_PrzezKomornika,
                                                                                  id_ksiega_pieniezna: splataDluznika.ID_ksiega_pieniezna,
                                                                                  isUznanie: splataDluznika.Rodzaj == 1,
                                                                                  isPozaKsiega: splataDluznika.ID_ksiega_pieniezna == 0,
                                                                                  userData: new object[] { splataDluznika.Ksp, splataDluznika.Porta });
                        context.WplataUnits.Add(zwrotZaliczkiWplataUnit);
                    }
                    else
                    {
                        // Ordinary case: the debtor's own payer id and the given payer name are
                        // used, and the unit keeps references to both the payment and the advance
                        // it settles.
                        var wplataUnit = new WplataUnitExtended(splataRoszczenia: splataDluznika,
                                                                wplataZaliczki: kosztWierzyciela,
                                                                kwota: kosztWierzyciela.KwotaTemp,
                                                                data: splataDluznika.Data,
                                                                odKogoPieniadzeNazwaRazem: odKogoHajsNazwaRazem,
                                                                dlaKogoPieniadzeNazwaRazem: dlaKogoHajs?.NazwaRazem ?? string.Empty,
                                                                id_osoba_wplacajaca: splataDluznika.ID_osoba_wplacajaca,
                                                                id_odbiorca_pieniedzy: dlaKogoHajs?.ID_osoby,
                                                                rodzajWplaty: ERodzajWplaty.SplataZaliczki_Sadu_NaWydatki_PrzezDluznika,
                                                                id_ksiega_pieniezna: splataDluznika.ID_ksiega_pieniezna,
                                                                isUznanie: splataDluznika.Rodzaj == 1,
                                                                isPozaKsiega: splataDluznika.ID_ksiega_pieniezna == 0,
                                                                userData: new object[] { splataDluznika.Ksp, splataDluznika.Porta }
                                                                );
                        context.WplataUnits.Add(wplataUnit);
                    }

                    // Zeroing must come after the unit is built, because the unit's amount was
                    // read from KwotaTemp.
                    kosztWierzyciela.KwotaTemp = 0;
                }
                else
                {
                    _logManager.Log($"xyz XYZ. Splata KK - Zaliczka do sądu: {splataDluznika.Kwota}. xyz WpixelHejt - natychmiast całość, założyłem AntyXixel");
                    // What remains of the advance is old KwotaTemp minus the payment. An equal
                    // payment leaves exactly zero.
                    kosztWierzyciela.KwotaTemp -= splataDluznika.Kwota;

                    // After an earlier advance used up the payment, later advances pass through
                    // here with zero and get no unit.
                    if (splataDluznika.Kwota > 0)
                    {
                        // Same detector test and payer codes as in the full-payment branch. Here
                        // the unit amount is the whole remaining payment instead of the advance.
                        bool isKspZwrotZaliczkiPrzezKomornika = _zwrotZaliczkiPrzedKomornikaDetector.IsKspRecordWithZwrotZaliczkiPrzezKomornika(ksp: splataDluznika.Ksp,
                                                                                                                                                  isSad: true,
                                                                                                                                                  allowedKtoWplaca: new[] { 25, 28 });
                        if (isKspZwrotZaliczkiPrzezKomornika)
                        {
                            WplataUnit zwrotZaliczkiWplataUnit = new Ixnoria.Common.Shared.DataContainers.WplataUnit(
                                                                                      kwota: splataDluznika.Kwota,
                                                                                      data: splataDluznika.Data,
                                                                                      odKogoPieniadzeNazwaRazem: _zwrotZaliczkiPrzedKomornikaDetector.GetNazwaKomornika(context),
                                                                                      dlaKogoPieniadzeNazwaRazem: dlaKogoHajs?.NazwaRazem ?? string.Empty,
                                                                                      id_osoba_wplacajaca: -1,
                                                                                      id_odbiorca_pieniedzy: dlaKogoHajs?.ID_osoby,
                                                                                      rodzajWplaty: ERodzajWplaty.ZwrotZaliczki_NaWydatki_Sadowi_PrzezKomornika,
                                                                                      id_ksiega_pieniezna: splataDluznika.ID_ksiega_pieniezna,
                                                                                      isUznanie: splataDluznika.Rodzaj == 1,
                                                                                      isPozaKsiega: splataDluznika.ID_ksiega_pieniezna == 0,
                                                                                      userData: new object[] { splataDluznika.Ksp, splataDluznika.Porta });
                            context.WplataUnits.Add(zwrotZaliczkiWplataUnit);
                        }
                        else  
                        {
                            var wplataUnit = new WplataUnitExtended(splataRoszczenia: splataDluznika,
                                                                    wplataZaliczki: kosztWierzyciela,
                                                                    kwota: splataDluznika.Kwota,
                                                                    data: splataDluznika.Data,
                                                                    odKogoPieniadzeNazwaRazem: odKogoHajsNazwaRazem,
                                                                    dlaKogoPieniadzeNazwaRazem: dlaKogoHajs?.NazwaRazem ?? string.Empty,
                                                                    id_osoba_wplacajaca: splataDluznika.ID_osoba_wplacajaca,
                                                                    id_odbiorca_pieniedzy: dlaKogoHajs?.ID_osoby,
                                                                    rodzajWplaty: ERodzajWplaty.SplataZaliczki_Sadu_NaWydatki_PrzezDluznika,
                                                                    id_ksiega_pieniezna: splataDluznika.ID_ksiega_pieniezna,
                                                                    isUznanie: splataDluznika.Rodzaj == 1,
                                                                    isPozaKsiega: splataDluznika.ID_ksiega_pieniezna == 0,
                                                                    userData: new object[] { splataDluznika.Ksp, splataDluznika.Porta });
                            context.WplataUnits.Add(wplataUnit);
                        }
                    }

                    // The payment is spent, so each advance after this one is left unchanged.
                    splataDluznika.Kwota = 0;
                }
            }
        }
    }
}
