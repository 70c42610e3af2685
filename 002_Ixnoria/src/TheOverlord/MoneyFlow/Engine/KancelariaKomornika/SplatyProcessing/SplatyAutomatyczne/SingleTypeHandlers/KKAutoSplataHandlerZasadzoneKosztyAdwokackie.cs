/*
 * Applies a debtor's payment to awarded attorney costs dated on or before the payment, clearing
 * each in full while money lasts and the last one in part. Each slice is added to the context's
 * running attorney-cost total and emitted as a unit through the base class helper.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums;
using Ixnoria.TheOverlord.MoneyFlow.Logging;
using MoneyFlowLib.InternalDataContainers.KancelariaKomornika;
using System.Linq;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.SplatyProcessing.SplatyAutomatyczne.SingleTypeHandlers
{
	internal class KKAutoSplataHandlerZasadzoneKosztyAdwokackie : KKSplataHandlerWithSingleTypeBase, IKKAutoSplataHandlerZasadzoneKosztyAdwokackie
	{
		public KKAutoSplataHandlerZasadzoneKosztyAdwokackie(ILogManager logManager, IKKWplataUnitGenerator wplataUnitGenerator)
			: base(logManager, wplataUnitGenerator) { }


		/// <summary>
		/// Payment type this handler reports to its single-type base class.
		/// </summary>
		protected override ERodzajWplaty GetHandledSplataType()
		{
			return ERodzajWplaty.ZasadzoneKosztyAdwokackie;
		}


		protected override void HandleSplataINTERNAL(KKSwiadczeniaContext context, SplataRoszczenia splataDluznika, PublicDataContainers.KancelariaKomornika.KKOsoba dlaKogoHajs, string odKogoHajsNazwaRazem)
		{
			// The query is evaluated lazily as the loop runs. The filter reads only Data, which
			// the loop does not change.
			var zxyzKosztyAdwo = context.ZasadzoneKosztyAdwokackie.Where(x => x.Data <= splataDluznika.Data);
			foreach (KosztyWierzyciela koszt in zxyzKosztyAdwo)
			{
				// Strict comparison, so an exact match falls to the else branch. While money
				// remains, an entry already at zero still yields a zero-amount unit.
				if (splataDluznika.Kwota > koszt.KwotaTemp)
				{
					_logManager.Log($"Koszty adwokackie. Splata KK - Zaliczki: {koszt.KwotaTemp}. UpixelHejt - splata w całości"
									);
					splataDluznika.Kwota = splataDluznika.Kwota - koszt.KwotaTemp;
					// The total is a double, so the decimal slice is cast before it is added.
					context.SplaconeZasKosztyAdwokackie = context.SplaconeZasKosztyAdwokackie + (double)koszt.KwotaTemp;

					var wpart = GetWplata(context: context,
										  splataDluznika: splataDluznika,
										  kwota: koszt.KwotaTemp,
										  dlaKogoHajs: dlaKogoHajs,
										  odKogoPieniadzeNazwaRazem: odKogoHajsNazwaRazem);
					context.WplataUnits.Add(wpart);

					koszt.KwotaTemp = 0;
				}
				else
				{
					_logManager.Log($"Koszty adwokackie - Splata KK - Zaliczki: {splataDluznika.Kwota}. xyz WpixelHejt - natychmiast całość, założyłem AntyXixel"
									);
					koszt.KwotaTemp -= splataDluznika.Kwota;
					// The whole payment counts toward the total, including zero once the payment
					// is used up.
					context.SplaconeZasKosztyAdwokackie = context.SplaconeZasKosztyAdwokackie + (double)splataDluznika.Kwota;

					if (splataDluznika.Kwota > 0)
					{
						var wpart = GetWplata(context: context,
										  splataDluznika: splataDluznika,
										  kwota: splataDluznika.Kwota,
										  dlaKogoHajs: dlaKogoHajs,
										  odKogoPieniadzeNazwaRazem: odKogoHajsNazwaRazem);

						context.WplataUnits.Add(wpart);
					}
					// The payment is spent, so each later cost in the loop stays unchanged.
					splataDluznika.Kwota = 0;
				}
			}
		}
	}
}
