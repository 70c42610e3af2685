/*
 * Spends a debtor's payment on the creditor's expense advances dated on or before the payment, in
 * the order the context lists them. Advances are cleared in full while the money lasts, and the
 * last one is cleared in part by lowering its KwotaTemp. Each slice becomes a payment unit added
 * to the context. The detector is asked with isSad false and payer codes 22, 23 and 24. If it
 * marks the payment's Ksp record as a bailiff refund, a plain refund unit is built. Otherwise an
 * extended unit links the payment and the advance.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.MoneyFlow.Logging;
using Ixnoria.TheOverlord.MoneyFlow.InternalDataContainers;
using MoneyFlowLib.InternalDataContainers.KancelariaKomornika;
using System.Linq;
using Public = Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers;


namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.SplatyProcessing.SplatyAutomatyczne.SingleTypeHandlers
{
    internal class KKAutoSplataHandlerZaliczkiWierzyciela : KKSplataHandlerBase, IKKAutoSplataHandlerZaliczkiWierzyciela
    {
		/// <summary>
		/// Created once per handler in the constructor and shared by every call.
		/// </summary>
		KKZwrotZaliczkiPrzedKomornikaDetector _zwrotZaliczkiPrzedKomornikaDetector;

		public KKAutoSplataHandlerZaliczkiWierzyciela(ILogManager logManager) 
		: base(logManager)
		{
			_zwrotZaliczkiPrzedKomornikaDetector = new KKZwrotZaliczkiPrzedKomornikaDetector();
		}


		protected override void HandleSplataINTERNAL(KKSwiadczeniaContext context, SplataRoszczenia splataDluznika, Public.KancelariaKomornika.KKOsoba dlaKogoHajs, string odKogoHajsNazwaRazem)
		{
			// Advances are filtered by date only, so ones already at zero are still visited.
			// Advances dated after the payment are left for a later payment.
			KosztyWierzyciela[] xyzKoszty = context.ZaliczkiWierzyciela.Where(x => x.Data <= splataDluznika.Data).ToArray();
			foreach (var koszt in xyzKoszty)
			{
				// Strict comparison, so an exact match is settled in the else branch. Example: a
				// payment of 120 over advances of 50 and 100 gives units of 50 and 70, leaves the
				// advances at 0 and 30, and leaves the payment at 0.
				if (splataDluznika.Kwota > koszt.KwotaTemp)
				{
					_logManager.Log($"xyz XYZ. Splata KK - Zaliczki: {koszt.KwotaTemp}. xyz UpixelHejt - splata w całości"
									);

					// The payment is reduced before the unit is built, while KwotaTemp still holds
					// the amount the unit needs.
					splataDluznika.Kwota = splataDluznika.Kwota - koszt.KwotaTemp;

					// An advance already at zero, or below it, gets no unit, yet it is still set
					// to zero below.
					if (koszt.KwotaTemp > 0)
					{
						// The result depends only on the payment's Ksp record, not on the advance.
						var isKspZwrotZaliczkiPrzezKomornika = _zwrotZaliczkiPrzedKomornikaDetector.IsKspRecordWithZwrotZaliczkiPrzezKomornika(ksp: splataDluznika.Ksp,
																																				isSad: false,
																																				allowedKtoWplaca: new[] { 22, 23, 24 });
						if (isKspZwrotZaliczkiPrzezKomornika)
						{
                            // Refund entry: the bailiff's name from the context is the payer, the
                            // payer id is -1, and the type is the refund to the creditor.
                            WplataUnit zwrotZaliczkiWplataUnit = new global::Ixnoria.Common.Shared.DataContainers.WplataUnit(
                                                                                      kwota: koszt.KwotaTemp,
                                                                                      data: splataDluznika.Data,
                                                                                      odKogoPieniadzeNazwaRazem: _zwrotZaliczkiPrzedKomornikaDetector.GetNazwaKomornika(context),
                                                                                      dlaKogoPieniadzeNazwaRazem: dlaKogoHajs?.NazwaRazem ?? string.Empty,
                                                                                      id_osoba_wplacajaca: -1,
                                                                                      id_odbiorca_pieniedzy: dlaKogoHajs?.ID_osoby,
                                                                                      rodzajWplaty: ERodzajWplaty.ZwrotZaliczki_NaWydatki_Wierzycielowi_PrzezKomornika,
																					  id_ksiega_pieniezna: splataDluznika.Ksp?.ID_ksiega_pieniezna,
																					  isUznanie: splataDluznika.Rodzaj == 1,
																					  isPozaKsiega: splataDluznika.ID_ksiega_pieniezna == 0,
																					  userData: new object[] { splataDluznika.Ksp, splataDluznika.Porta }
                                                                                    );
                            context.WplataUnits.Add(zwrotZaliczkiWplataUnit);
                        }
                        else
                        {
                            // Ordinary case: the unit carries the debtor's payer id, the given
                            // payer name, and references to the payment and the advance.
                            var wplataUnit = new WplataUnitExtended(splataRoszczenia: splataDluznika,
                                                                        wplataZaliczki: koszt,
                                                                        kwota: koszt.KwotaTemp,
                                                                        data: splataDluznika.Data,
                                                                        odKogoPieniadzeNazwaRazem: odKogoHajsNazwaRazem,
                                                                        dlaKogoPieniadzeNazwaRazem: dlaKogoHajs?.NazwaRazem,
                                                                        id_osoba_wplacajaca: splataDluznika.ID_osoba_wplacajaca,
                                                                        id_odbiorca_pieniedzy: dlaKogoHajs?.ID_osoby,
                                                                        rodzajWplaty: ERodzajWplaty.SplataZaliczki_Wierzyciela_NaWydatki_PrzezDluznika,
                                                                        id_ksiega_pieniezna: splataDluznika.ID_ksiega_pieniezna,
                                                                        isUznanie: splataDluznika.Rodzaj == 1,
                                                                        isPozaKsiega: splataDluznika.ID_ksiega_pieniezna == 0,
                                                                        userData: new object[] { splataDluznika.Ksp, splataDluznika.Porta }
                                                                        );
                            context.WplataUnits.Add(wplataUnit);
                        }
					} 

					// Cleared only after the unit read KwotaTemp as its amount.
					koszt.KwotaTemp = 0;
				}
				else
				{
					_logManager.Log($"xyz XYZ. Splata KK - Zaliczki: {splataDluznika.Kwota}. xyz WpixelHejt - natychmiast całość, założyłem AntyXixel"
									);

					// A payment equal to the remaining advance leaves it at exactly zero. A
					// smaller one leaves the difference owed.
					koszt.KwotaTemp -= splataDluznika.Kwota;
					// Once an earlier advance has used up the payment, later advances reach here
					// with zero and produce no unit.
					if (splataDluznika.Kwota > 0)
					{
						// Same test as in the full-payment branch. The unit amount here is the
						// rest of the payment.
						var isKspZwrotZaliczkiPrzezKomornika = _zwrotZaliczkiPrzedKomornikaDetector.IsKspRecordWithZwrotZaliczkiPrzezKomornika(ksp: splataDluznika.Ksp,
																																				isSad: false,
                                                                                                                                             allowedKtoWplaca: new int[] { 22, 23, 24 });
						if (isKspZwrotZaliczkiPrzezKomornika)
						{
                            WplataUnit zwrotZaliczkiWplataUnit = new global::Ixnoria.Common.Shared.DataContainers.WplataUnit(
                                                                                      kwota: splataDluznika.Kwota,
                                                                                      data: splataDluznika.Data,
                                                                                      odKogoPieniadzeNazwaRazem: _zwrotZaliczkiPrzedKomornikaDetector.GetNazwaKomornika(context),
                                                                                      dlaKogoPieniadzeNazwaRazem: dlaKogoHajs?.NazwaRazem ?? string.Empty,
                                                                                      id_osoba_wplacajaca: -1,
                                                                                      id_odbiorca_pieniedzy: dlaKogoHajs?.ID_osoby,
                                                                                      rodzajWplaty: ERodzajWplaty.ZwrotZaliczki_NaWydatki_Wierzycielowi_PrzezKomornika,
																					  id_ksiega_pieniezna: splataDluznika.Ksp?.ID_ksiega_pieniezna,
																					  isUznanie: splataDluznika.Rodzaj == 1,
																					  isPozaKsiega: splataDluznika.ID_ksiega_pieniezna == 0,
																					  userData: new object[] { splataDluznika.Ksp, splataDluznika.Porta }
                                                                                    );
                            context.WplataUnits.Add(zwrotZaliczkiWplataUnit);
                        }
						else
						{
                            var wplataUnit = new WplataUnitExtended(splataRoszczenia: splataDluznika,
                                                                        wplataZaliczki: koszt,
                                                                        kwota: splataDluznika.Kwota,
                                                                        data: splataDluznika.Data,
                                                                        odKogoPieniadzeNazwaRazem: odKogoHajsNazwaRazem,
                                                                        dlaKogoPieniadzeNazwaRazem: dlaKogoHajs?.NazwaRazem,
                                                                        id_osoba_wplacajaca: splataDluznika.ID_osoba_wplacajaca,
                                                                        id_odbiorca_pieniedzy: dlaKogoHajs?.ID_osoby,
                                                                        rodzajWplaty: ERodzajWplaty.SplataZaliczki_Wierzyciela_NaWydatki_PrzezDluznika,
                                                                        id_ksiega_pieniezna: splataDluznika.ID_ksiega_pieniezna,
                                                                        isUznanie: splataDluznika.Rodzaj == 1,
                                                                        isPozaKsiega: splataDluznika.ID_ksiega_pieniezna == 0,
                                                                        userData: new object[] { splataDluznika.Ksp, splataDluznika.Porta }
                                                                        );
                            context.WplataUnits.Add(wplataUnit);
                        }
					}

					// The payment is spent, so any remaining advances in the loop keep their
					// KwotaTemp.
					splataDluznika.Kwota = 0;
				}
			}
		}
	}
}
