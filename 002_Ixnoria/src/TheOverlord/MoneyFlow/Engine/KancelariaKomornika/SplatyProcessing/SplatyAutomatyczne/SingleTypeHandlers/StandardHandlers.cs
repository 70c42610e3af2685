/*
 * Two handlers apply one debtor payment (SplataRoszczenia) to what is still owed in a
 * KKSwiadczeniaContext. The first handler covers process costs, and the second covers several
 * kinds of interest. Each handler walks its outstanding items in order and books as much of each
 * item as the remaining payment covers. It lowers both the payment amount and the item, adds the
 * booked amount to a running total on the context, and appends a WplataUnit built by GetWplata.
 * Once the payment reaches zero, later items stay unchanged.
 */
using System;
using System.Linq;
using Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.MoneyFlow.Logging;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;
using MoneyFlowLib.InternalDataContainers.KancelariaKomornika;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.SplatyProcessing.SplatyAutomatyczne.SingleTypeHandlers
{
	internal class KKAutoSplataHandlerKosztyProcesu : KKSplataHandlerWithSingleTypeBase, IKKAutoSplataHandlerKosztyProcesu
	{
		public KKAutoSplataHandlerKosztyProcesu(ILogManager logManager, IKKWplataUnitGenerator wplataUnitGenerator)
			: base(logManager, wplataUnitGenerator)
		{
		}

		protected override ERodzajWplaty GetHandledSplataType()
		{
			return ERodzajWplaty.KosztyProcesu;
		}

		/// <summary>
		/// Costs dated after the payment are skipped. Example: a payment of 100 against costs of 30
		/// and then 90 books 30, which clears the first cost and leaves 70. It then books 70
		/// against the second cost, which leaves 20 owed on it and the payment at 0.
		/// </summary>
		protected override void HandleSplataINTERNAL(KKSwiadczeniaContext context, SplataRoszczenia splataDluznika, KKOsoba dlaKogoHajs, string odKogoHajsNazwaRazem)
		{
			foreach (KosztyWierzyciela? koszty in context.KosztyProcesu)
			{
				if (koszty.Data <= splataDluznika.Data)
				{
					// A payment exactly equal to the cost goes to the else branch, which still
					// clears the cost and the payment to zero.
					if (splataDluznika.Kwota > koszty.KwotaTemp)
					{
						_logManager.Log($"otrzymalismy za duzo: {koszty.KwotaTemp}", nameof(HandleSplataINTERNAL), ClassName, 31);
						splataDluznika.Kwota -= koszty.KwotaTemp;
						context.SplaconeKosztyProcesu += (double)koszty.KwotaTemp;
						WplataUnit? wplata = GetWplata(context, splataDluznika, koszty.KwotaTemp, dlaKogoHajs, odKogoHajsNazwaRazem);
						context.WplataUnits.Add(wplata);
						koszty.KwotaTemp = 0m;
					}
					else
					{
						_logManager.Log($"otrzymalismy za malo: {splataDluznika.Kwota}", nameof(HandleSplataINTERNAL), ClassName, 40);
						koszty.KwotaTemp -= splataDluznika.Kwota;
						context.SplaconeKosztyProcesu += (double)splataDluznika.Kwota;
						// When the payment is already used up, nothing changes except the total,
						// which grows by 0, and no zero-amount unit is recorded.
						if (splataDluznika.Kwota > 0m)
						{
							WplataUnit? wplata2 = GetWplata(context, splataDluznika, splataDluznika.Kwota, dlaKogoHajs, odKogoHajsNazwaRazem);
							context.WplataUnits.Add(wplata2);
						}
						splataDluznika.Kwota = 0m;
					}

				}
			}
		}
	}

	internal class KKAutoSplataHandlerKwotaJakoOdsetkiAndOprocentowane : KKSplataHandlerWithSingleTypeBase, IKKAutoSplataHandlerKwotaJakoOdsetkiAndOprocentowane
	{
		/// <summary>
		/// These fields hold the current call's arguments so that
		/// RozliczSplateOdsetekKosztowSadowych can reach them. They are overwritten at the start of
		/// each HandleSplataINTERNAL call.
		/// </summary>
		private SplataRoszczenia _splataDluznika;
		private KKOsoba _dlaKogoHajs;
		private string _odKogoHajsNazwaRazem;

		public KKAutoSplataHandlerKwotaJakoOdsetkiAndOprocentowane(ILogManager logManager, IKKWplataUnitGenerator wplataUnitGenerator)
			: base(logManager, wplataUnitGenerator)
		{
		}

		protected override ERodzajWplaty GetHandledSplataType()
		{
			return ERodzajWplaty.Odsetki;
		}

		/// <summary>
		/// Interest is settled in a fixed order: amounts treated as interest, then interest on
		/// claims, then interest on dated process costs, then interest on awarded attorney costs.
		/// Whatever payment is left after one group carries into the next.
		/// </summary>
		protected override void HandleSplataINTERNAL(KKSwiadczeniaContext context, SplataRoszczenia splataDluznika, KKOsoba dlaKogoHajs, string odKogoHajsNazwaRazem)
		{
			_splataDluznika = splataDluznika;
			_dlaKogoHajs = dlaKogoHajs;
			_odKogoHajsNazwaRazem = odKogoHajsNazwaRazem;
			// ToArray takes a snapshot of the items with a positive amount before any of them are
			// zeroed. Their double amounts are converted to decimal for each comparison and
			// deduction.
			RoszczeniaOdsetki[]? kwotaJakoOdsetki = context.KwotaJakoOdsetki.Where((RoszczeniaOdsetki x) => x.Kwota > 0.0).ToArray();
			foreach (RoszczeniaOdsetki? item in kwotaJakoOdsetki)
			{
				if (_splataDluznika.Kwota > (decimal)item.Kwota)
				{
					_logManager.Log($"otrzymalismy za duzo: {(decimal)item.Kwota}", nameof(HandleSplataINTERNAL), ClassName, 40);
					_splataDluznika.Kwota -= (decimal)item.Kwota;
					context.SplaconeOdsetki += (decimal)item.Kwota;
					_logManager.Log($"SplaconeOdsetki 1: {context.SplaconeOdsetki}", nameof(HandleSplataINTERNAL), ClassName, 43);
					WplataUnit? wplata = GetWplata(context, _splataDluznika, (decimal)item.Kwota, dlaKogoHajs, odKogoHajsNazwaRazem);
					context.WplataUnits.Add(wplata);
					item.Kwota = 0.0;
				}
				else
				{
					_logManager.Log($"otrzymalismy za malo: {(double)_splataDluznika.Kwota}", nameof(HandleSplataINTERNAL), ClassName, 50);
					item.Kwota -= (double)_splataDluznika.Kwota;
					context.SplaconeOdsetki += _splataDluznika.Kwota;
					_logManager.Log($"SplaconeOdsetki 2: {context.SplaconeOdsetki}", nameof(HandleSplataINTERNAL), ClassName, 53);
					if (_splataDluznika.Kwota > 0m)
					{
						WplataUnit? wplata2 = GetWplata(context, _splataDluznika, _splataDluznika.Kwota, dlaKogoHajs, odKogoHajsNazwaRazem);
						context.WplataUnits.Add(wplata2);
					}
					_splataDluznika.Kwota = 0m;
				}
			}

			RoszczeniaOdsetki[]? oprocentowane = context.Oprocentowane.Where((RoszczeniaOdsetki x) => x.OdsetkiRoszczenia > 0m).ToArray();
			foreach (RoszczeniaOdsetki? item2 in oprocentowane)
			{
				// Here the amount taken from the payment and recorded in the unit is the interest
				// truncated to 4 decimals and then passed through CeilingAfterPoint. The amount
				// added to SplaconeOdsetki skips the truncation step.
				if (_splataDluznika.Kwota > item2.OdsetkiRoszczenia)
				{
					_logManager.Log($"otrzymalismy za duzo odsetek roszczenia: {_helper.CeilingAfterPoint(item2.OdsetkiRoszczenia, 2)}", nameof(HandleSplataINTERNAL), ClassName, 69);
					_splataDluznika.Kwota -= _helper.CeilingAfterPoint(_helper.TruncateDecimal(item2.OdsetkiRoszczenia, 4), 2);
					context.SplaconeOdsetki += _helper.CeilingAfterPoint(item2.OdsetkiRoszczenia, 2);
					_logManager.Log($"SplaconeOdsetki 3: {context.SplaconeOdsetki}", nameof(HandleSplataINTERNAL), ClassName, 72);
					WplataUnit? wplata3 = GetWplata(context, _splataDluznika, _helper.CeilingAfterPoint(_helper.TruncateDecimal(item2.OdsetkiRoszczenia, 4), 2), dlaKogoHajs, odKogoHajsNazwaRazem);
					context.WplataUnits.Add(wplata3);
					item2.OdsetkiRoszczenia = 0m;
				}
				else if (_splataDluznika.Kwota > 0m && (item2.Kwota > 0.0 || item2.OdsetkiRoszczenia != 0m))
				{
					// Only money left books anything, so a used-up payment leaves later claims'
					// interest untouched, in Kmp cases and others.
					_logManager.Log($"widac za malo odsetek roszczenia: {_splataDluznika.Kwota}", nameof(HandleSplataINTERNAL), ClassName, 87);
					// context.KwotaOdsetek is used as scratch space. It holds the adjusted
					// interest minus the whole remaining payment, and that difference becomes the
					// item's new outstanding interest.
					context.KwotaOdsetek = _helper.CeilingAfterPoint(_helper.TruncateDecimal(item2.OdsetkiRoszczenia, 4), 2);
					context.KwotaOdsetek -= _splataDluznika.Kwota;
					context.SplaconeOdsetki += _splataDluznika.Kwota;
					_logManager.Log($"SplaconeOdsetki 4: {context.SplaconeOdsetki}", nameof(HandleSplataINTERNAL), ClassName, 91);
					WplataUnit? wplata4 = GetWplata(context, _splataDluznika, _splataDluznika.Kwota, dlaKogoHajs, odKogoHajsNazwaRazem);
					context.WplataUnits.Add(wplata4);
					_splataDluznika.Kwota = 0m;
					item2.OdsetkiRoszczenia = context.KwotaOdsetek;
				}
			}

			KosztyWierzyciela[]? koszOpr = context.KosztyProcesu.Where((KosztyWierzyciela x) => x.Oprocentowanie && x.KwotaOdsetek > 0m && x.Data <= splataDluznika.Data).ToArray();
			foreach (KosztyWierzyciela? item3 in koszOpr)
			{
				RozliczSplateOdsetekKosztowSadowych(context, item3);
			}

			KosztyWierzyciela[]? kositOpr = context.ZasadzoneKosztyAdwokackie.Where((KosztyWierzyciela x) => x.Oprocentowanie && x.KwotaOdsetek > 0m && x.Data <= splataDluznika.Data).ToArray();
			foreach (KosztyWierzyciela? item4 in kositOpr)
			{
				RozliczSplateOdsetekKosztowSadowych(context, item4);
			}
		}

		/// <summary>
		/// The item's unrounded interest decides the branch, but Math.Round to 2 places, which
		/// rounds halves to even, sets the booked amount. Example: with interest 12.345 and a
		/// payment of 20, 12.34 is booked, 7.66 is left, and the item is zeroed.
		/// </summary>
		private void RozliczSplateOdsetekKosztowSadowych(KKSwiadczeniaContext context, KosztyWierzyciela item)
		{
			if (_splataDluznika.Kwota > item.KwotaOdsetek)
			{
				_logManager.Log($"otrzymalismy za duzo odsetek od kosztow wierzyciela: {item.KwotaOdsetek}", nameof(HandleSplataINTERNAL), ClassName, 131);
				_splataDluznika.Kwota -= Math.Round(item.KwotaOdsetek, 2);
				context.SplaconeOdsetki += Math.Round(item.KwotaOdsetek, 2);
				_logManager.Log($"SplaconeOdsetki 6: {context.SplaconeOdsetki}", nameof(HandleSplataINTERNAL), ClassName, 134);
				WplataUnit? wplata = GetWplata(context, _splataDluznika, Math.Round(item.KwotaOdsetek, 2), _dlaKogoHajs, _odKogoHajsNazwaRazem);
				context.WplataUnits.Add(wplata);
				item.KwotaOdsetek = 0m;
			}
			else
			{
				// Here the payment is at most the interest, so all of it is booked and the item
				// keeps the difference. A payment that is already zero adds no unit.
				_logManager.Log($"widac za malo odsetek od kosztow wierzyciela: {_splataDluznika.Kwota}", nameof(HandleSplataINTERNAL), ClassName, 141);
				item.KwotaOdsetek -= _splataDluznika.Kwota;
				context.SplaconeOdsetki += _splataDluznika.Kwota;
				_logManager.Log($"SplaconeOdsetki 7: {context.SplaconeOdsetki}", nameof(HandleSplataINTERNAL), ClassName, 144);
				if (_splataDluznika.Kwota > 0m)
				{
					WplataUnit? wplata2 = GetWplata(context, _splataDluznika, _splataDluznika.Kwota, _dlaKogoHajs, _odKogoHajsNazwaRazem);
					context.WplataUnits.Add(wplata2);
				}
				_splataDluznika.Kwota = 0m;
			}
		}
	}
}
