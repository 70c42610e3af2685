/*
 * Applies a debtor's payment to the principal claims in the context, in the order the context
 * lists them. Each positive claim is paid in full while the money lasts, and the next one is paid
 * in part. Every paid slice is added to the context's principal total and becomes a payment unit
 * in the context. The payment amount is consumed in place, so later handlers see what is left.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums;
using Ixnoria.TheOverlord.MoneyFlow.Logging;
using MoneyFlowLib.InternalDataContainers.KancelariaKomornika;
using System.Linq;


namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.SplatyProcessing.SplatyAutomatyczne.SingleTypeHandlers
{
	internal class KKAutoSplataHandlerOprocentowane : KKSplataHandlerWithSingleTypeBase, IKKAutoSplataHandlerOprocentowane
	{
		public KKAutoSplataHandlerOprocentowane(ILogManager logManager, IKKWplataUnitGenerator wplataUnitGenerator)
			: base(logManager, wplataUnitGenerator) { }


		/// <summary>
		/// Payment type this handler reports to its single-type base class.
		/// </summary>
		protected override ERodzajWplaty GetHandledSplataType()
		{
			return ERodzajWplaty.NaleznoscGlowna;
		}


		protected override void HandleSplataINTERNAL(KKSwiadczeniaContext context, SplataRoszczenia splataDluznika, PublicDataContainers.KancelariaKomornika.KKOsoba dlaKogoHajs, string odKogoHajsNazwaRazem)
		{
			// A zero payment does nothing. A negative one never passes the full-payment test: it
			// raises the first claim, adds no unit and is then set to zero.
			if (splataDluznika.Kwota != default(decimal))
			{
				// Claims are taken once, keeping only positive ones. Once the payment reaches
				// zero, each remaining claim goes to the else branch and loses nothing.
				RoszczeniaOdsetki[] madafakkinhSKERS = context.Oprocentowane.Where(x => x.Kwota > 0).ToArray();
				foreach (RoszczeniaOdsetki roszczenieOprocentowane in madafakkinhSKERS)
				{
					decimal chujDoSplaty = (decimal)roszczenieOprocentowane.Kwota.Value;
					// The comparison is strict, so a payment equal to the claim goes to the else
					// branch, which also clears it. Example: a payment of 150 over claims of 100
					// and 80 gives units of 100 and 50, leaves the claims at 0 and 30, and leaves
					// the payment at 0.
					if (splataDluznika.Kwota > chujDoSplaty)
					{
						_logManager.Log($"Splata KK - Należność główna: {chujDoSplaty}. UpixelHejt - splata w całości");

						splataDluznika.Kwota = splataDluznika.Kwota - chujDoSplaty;
						context.SplaconaNaleznoscGlowna += chujDoSplaty;

						Ixnoria.Common.Shared.DataContainers.WplataUnit wplataUnit = GetWplata(context: context,
																		 splataDluznika: splataDluznika,
																		 kwota: chujDoSplaty,
																		 dlaKogoHajs: dlaKogoHajs,
																		 odKogoPieniadzeNazwaRazem: odKogoHajsNazwaRazem);
						context.WplataUnits.Add(wplataUnit);

						roszczenieOprocentowane.Kwota = 0;
					}
					else
					{
						_logManager.Log($"Splata KK - Należność główna: {(double)splataDluznika.Kwota}. WpixelHejt - natychmiast całość, założyłem AntyXixel");
						roszczenieOprocentowane.Kwota = roszczenieOprocentowane.Kwota - (double)splataDluznika.Kwota;
						// The claim is a double, so the remainder is rounded to two decimals to
						// drop binary residue: 0.3 - 0.1 gives 0.19999999999999998 and is stored
						// as 0.2.
						roszczenieOprocentowane.Kwota = System.Math.Round(roszczenieOprocentowane.Kwota.Value, 2);
                        context.SplaconaNaleznoscGlowna += splataDluznika.Kwota;

                        // A zero payment left over from earlier claims produces no unit.
                        if (splataDluznika.Kwota > 0)
						{
                            var wpart = GetWplata(context: context,
                                                  splataDluznika: splataDluznika,
                                                  kwota: splataDluznika.Kwota,
                                                  dlaKogoHajs: dlaKogoHajs,
                                                  odKogoPieniadzeNazwaRazem: odKogoHajsNazwaRazem);
                            context.WplataUnits.Add(wpart);
                        }

                        // The payment is now fully used up, so every later claim in the loop
                        // receives nothing.
                        splataDluznika.Kwota = 0;
					}
				}
			}
		}
	}
}
