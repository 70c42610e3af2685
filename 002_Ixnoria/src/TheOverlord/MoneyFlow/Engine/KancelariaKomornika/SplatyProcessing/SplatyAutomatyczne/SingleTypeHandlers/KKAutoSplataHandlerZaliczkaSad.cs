using Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.MoneyFlow.InternalDataContainers;
using Ixnoria.TheOverlord.MoneyFlow.Logging;
using MoneyFlowLib.InternalDataContainers.KancelariaKomornika;
using System.Linq;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.SplatyProcessing.SplatyAutomatyczne.SingleTypeHandlers
{
    /// <summary>
    /// Allocates the debtor's payment to court advances dated on or before the payment, recording
    /// either a debtor repayment or a refund the bailiff passes on.
    /// </summary>
    internal class KKAutoSplataHandlerZaliczkaSad : KKSplataHandlerBase, IKKAutoSplataHandlerZaliczkaSad
    {
        KKZwrotZaliczkiPrzedKomornikaDetector _zwrotZaliczkiPrzedKomornikaDetector;


        public KKAutoSplataHandlerZaliczkaSad(ILogManager logManager)
            : base(logManager)
        {
			_zwrotZaliczkiPrzedKomornikaDetector = new KKZwrotZaliczkiPrzedKomornikaDetector();
		}


        public override bool IsOdbiorcaPieniedzyWierzyciel() => false;


        protected override void HandleSplataINTERNAL(KKSwiadczeniaContext context, SplataRoszczenia splataDluznika, PublicDataContainers.KancelariaKomornika.KKOsoba dlaKogoHajs, string odKogoHajsNazwaRazem)
        {
            // Only advances dated no later than the payment can be covered; later ones are left
            // for later payments.
            KosztyWierzyciela[] xyzKosztyDluzniczeDoZaplaty = context.ZaliczkaSad.Where(x => x.Data <= splataDluznika.Data).ToArray();
            foreach (var kosztWierzyciela in xyzKosztyDluzniczeDoZaplaty)
            {
                // KwotaTemp is the working open amount of the advance; strictly greater means a
                // payment equal to it is handled by the else branch.
                if (splataDluznika.Kwota > kosztWierzyciela.KwotaTemp)
                {
                    _logManager.Log($"xyz XYZ. Splata KK - Zaliczka do sądu: {kosztWierzyciela.KwotaTemp}. xyz UpixelHejt - splata w całości");

                    // Unlike the creditor-advance handler there is no check that KwotaTemp is
                    // positive, so an already cleared advance still gets a zero-amount entry here.
                    splataDluznika.Kwota = splataDluznika.Kwota - kosztWierzyciela.KwotaTemp;

                    // Codes 25 and 28 together with isSad select which record parts mark a
                    // court-advance refund by the bailiff; the check depends only on the payment,
                    // so it gives the same answer for every advance.
                    bool isKspZwrotZaliczkiPrzezKomornika = _zwrotZaliczkiPrzedKomornikaDetector.IsKspRecordWithZwrotZaliczkiPrzezKomornika(ksp: splataDluznika.Ksp, 
                                                                                                                                              isSad: true, 
                                                                                                                                              opisRecordPartTypes: new[] { 25, 28 });
                    if (isKspZwrotZaliczkiPrzezKomornika)
                    {
                        // A refund entry names the bailiff as payer rather than the debtor, and
                        // uses the payment's own ledger id.
                        WplataUnit zwrotZaliczkiWplataUnit = new Ixnoria.Common.Shared.DataContainers.WplataUnit(
                                                                                  wplywnosc: kosztWierzyciela.KwotaTemp,
                                                                                  dataZapisu: splataDluznika.Data,
                                                                                  odKogo: _zwrotZaliczkiPrzedKomornikaDetector.GetNazwaKomornika(context),
                                                                                  doKogo: dlaKogoHajs?.NazwaRazem ?? string.Empty,
                                                                                  de_wydatki: -1,
                                                                                  id_osoby: dlaKogoHajs?.ID_osoby,
                                                                                  wplatyZwrotyZrodloTypRekord: ERodzajWplaty.ZwrotZaliczki_NaWydatki_Sadowi_PrzezKomornika,
                                                                                  id_ksiega_pieniezna: splataDluznika.ID_ksiega_pieniezna,
                                                                                  isFaktyczna: splataDluznika.Rodzaj == 1,
                                                                                  isOdswiezeniaDodajDoListy: splataDluznika.ID_ksiega_pieniezna == 0,
                                                                                  sourceObjects: new object[] { splataDluznika.Ksp, splataDluznika.Porta });
                        context.WplataUnits.Add(zwrotZaliczkiWplataUnit);
                    }
                    else
                    {
                        // Ordinary repayment keeps a link to the advance it covers, so the entry
                        // can be traced back to the cost.
                        var wplataUnit = new WplataUnitExtended(splataDluznika: splataDluznika,
                                                                kosztyWierzyciela: kosztWierzyciela,
                                                                wplywnosc: kosztWierzyciela.KwotaTemp,
                                                                dataZapisu: splataDluznika.Data,
                                                                odKogoString: odKogoHajsNazwaRazem,
                                                                doKogoString: dlaKogoHajs?.NazwaRazem ?? string.Empty,
                                                                id_osoby_kto: splataDluznika.ID_osoba_wplacajaca,
                                                                id_osoby_komu: dlaKogoHajs?.ID_osoby,
                                                                eRodzajWplatyDBCode: ERodzajWplaty.SplataZaliczki_Sadu_NaWydatki_PrzezDluznika,
                                                                id_ksiega_pieniezna: splataDluznika.ID_ksiega_pieniezna,
                                                                isFaktyczna: splataDluznika.Rodzaj == 1,
                                                                isOdswiezeniaDodajDoListy: splataDluznika.ID_ksiega_pieniezna == 0,
                                                                sourceObjects: new object[] { splataDluznika.Ksp, splataDluznika.Porta }
                                                                );
                        context.WplataUnits.Add(wplataUnit);
                    }

                    // The advance is fully covered, so its open amount is cleared before the next
                    // one is tried.
                    kosztWierzyciela.KwotaTemp = 0;
                }
                else
                {
                    _logManager.Log($"xyz XYZ. Splata KK - Zaliczka do sądu: {splataDluznika.Kwota}. xyz WpixelHejt - natychmiast całość, założyłem AntyXixel");
                    // The whole remaining payment covers part of this advance, e.g. 30.00 paid
                    // against 80.00 leaves 50.00 open.
                    kosztWierzyciela.KwotaTemp -= splataDluznika.Kwota;

                    // Once the payment is used up, the remaining advances pass through here with
                    // zero and must not produce entries.
                    if (splataDluznika.Kwota > 0)
                    {
                        bool isKspZwrotZaliczkiPrzezKomornika = _zwrotZaliczkiPrzedKomornikaDetector.IsKspRecordWithZwrotZaliczkiPrzezKomornika(ksp: splataDluznika.Ksp,
                                                                                                                                                  isSad: true,
                                                                                                                                                  opisRecordPartTypes: new[] { 25, 28 });
                        if (isKspZwrotZaliczkiPrzezKomornika)
                        {
                            WplataUnit zwrotZaliczkiWplataUnit = new Ixnoria.Common.Shared.DataContainers.WplataUnit(
                                                                                      wplywnosc: splataDluznika.Kwota,
                                                                                      dataZapisu: splataDluznika.Data,
                                                                                      odKogo: _zwrotZaliczkiPrzedKomornikaDetector.GetNazwaKomornika(context),
                                                                                      doKogo: dlaKogoHajs?.NazwaRazem ?? string.Empty,
                                                                                      de_wydatki: -1,
                                                                                      id_osoby: dlaKogoHajs?.ID_osoby,
                                                                                      wplatyZwrotyZrodloTypRekord: ERodzajWplaty.ZwrotZaliczki_NaWydatki_Sadowi_PrzezKomornika,
                                                                                      id_ksiega_pieniezna: splataDluznika.ID_ksiega_pieniezna,
                                                                                      isFaktyczna: splataDluznika.Rodzaj == 1,
                                                                                      isOdswiezeniaDodajDoListy: splataDluznika.ID_ksiega_pieniezna == 0,
                                                                                      sourceObjects: new object[] { splataDluznika.Ksp, splataDluznika.Porta });
                            context.WplataUnits.Add(zwrotZaliczkiWplataUnit);
                        }
                        else  
                        {
                            var wplataUnit = new WplataUnitExtended(splataDluznika: splataDluznika,
                                                                    kosztyWierzyciela: kosztWierzyciela,
                                                                    wplywnosc: splataDluznika.Kwota,
                                                                    dataZapisu: splataDluznika.Data,
                                                                    odKogoString: odKogoHajsNazwaRazem,
                                                                    doKogoString: dlaKogoHajs?.NazwaRazem ?? string.Empty,
                                                                    id_osoby_kto: splataDluznika.ID_osoba_wplacajaca,
                                                                    id_osoby_komu: dlaKogoHajs?.ID_osoby,
                                                                    eRodzajWplatyDBCode: ERodzajWplaty.SplataZaliczki_Sadu_NaWydatki_PrzezDluznika,
                                                                    id_ksiega_pieniezna: splataDluznika.ID_ksiega_pieniezna,
                                                                    isFaktyczna: splataDluznika.Rodzaj == 1,
                                                                    isOdswiezeniaDodajDoListy: splataDluznika.ID_ksiega_pieniezna == 0,
                                                                    sourceObjects: new object[] { splataDluznika.Ksp, splataDluznika.Porta });
                            context.WplataUnits.Add(wplataUnit);
                        }
                    }

                    // Nothing is left for later advances; they keep their open amounts.
                    splataDluznika.Kwota = 0;
                }
            }
        }
    }
}
