/*
 * Runs one settlement pass over a KKSwiadczeniaContext, which holds all shared state and is read
 * and changed in place by the injected processors. The thresholds processor first fills the
 * boundary lists, and the interval processor then settles each pair of neighbouring boundaries, so
 * that order must hold. Non-Kmp cases then settle any overpayment and add up principal and
 * interest. Kmp cases net the overpayment against alimony claims, total NFAL claims, and turn UWW
 * and ZUS repayments into payment units through ProcessSplata.
 */
using Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.AssociatedNamesManagement;
using Ixnoria.TheOverlord.MoneyFlow.Engine.Common;
using Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.Interfaces;
using Ixnoria.TheOverlord.MoneyFlow.Logging;
using MoneyFlowLib.InternalDataContainers.KancelariaKomornika;
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.MainEngine
{
	internal class KKPrzedzialyCzasoweEngine : IKKPrzedzialyCzasoweEngine
	{
		private readonly IKKPrzedzialProcessor _przedzialProcessor;
		private readonly IKKProgiCzasoweProcessor _progiCzasoweProcessor;
		private readonly ILogManager _logManager;
		private readonly IKKAssociatedNamesGetter _associatedNamesGetter;
		private readonly IKKSplatyAutomatyczneProcessor _splatyAutomatyczneProcessor;
		/// <summary>
		/// Created in the constructor, not injected, and used only for the rounding and truncation
		/// of amounts.
		/// </summary>
		private readonly SwiadczeniaHelper _helper;

		public KKPrzedzialyCzasoweEngine(IKKPrzedzialProcessor przedzialProcessor, IKKProgiCzasoweProcessor progiCzasoweProcessor, ILogManager logManager, IKKAssociatedNamesGetter associatedNamesGetter, IKKSplatyAutomatyczneProcessor splatyAutomatyczneProcessor)
		{
			_przedzialProcessor = przedzialProcessor;
			_progiCzasoweProcessor = progiCzasoweProcessor;
			_logManager = logManager;
			_associatedNamesGetter = associatedNamesGetter;
			_splatyAutomatyczneProcessor = splatyAutomatyczneProcessor;
			_helper = new SwiadczeniaHelper();
		}

		/// <summary>
		/// Count is read on all five collections, so each must be non-null on entry.
		/// </summary>
		public void ProcessPrzedzialyCzasowe(KKSwiadczeniaContext context)
		{
			// With no claims of any kind and no repayments, only the two interest outputs in the
			// else branch are zeroed.
			if (context.Roszczenia.Count != 0 || context.RoszczeniaNFAL.Count != 0 || context.RoszczeniaUWW.Count != 0 || context.RoszczeniaZUS.Count != 0 || context.SplataRoszczen.Count != 0)
			{
				// Kmp builds separate boundary lists for ordinary and NFAL claims, and only for
				// non-empty ones. Other case types call UstalProgiCzasowe once, whichever
				// collection is non-empty.
				if (context.InputData.TypSprawy == ETypSprawy.Kmp)
				{
					if (context.Roszczenia.Count > 0)
						_progiCzasoweProcessor.ObliczProgiCzasoweDlaAmilentow(context);
					if (context.RoszczeniaNFAL.Count > 0)
						_progiCzasoweProcessor.ObliczProgiCzasoweDlaAmilentowNFAL(context);
				}
				else
					_progiCzasoweProcessor.UstalProgiCzasowe(context);

				if (context.InputData.TypSprawy == ETypSprawy.Kmp)
				{
					if (context.Roszczenia.Count > 0)
						_przedzialProcessor.RozliczPrzedzialyForKMP(context);
					// The loop runs Count - 1 times, pairing each boundary with the next one. For
					// boundaries [a, b, c] it settles a–b and then b–c. With fewer than two
					// boundaries nothing is settled.
					if (context.RoszczeniaNFAL.Count > 0)
						for (int i = 0; i < context.ProgiCzasoweDlaRoszczenAlimentacyjnychNFAL.Count - 1; i++)
						{
							_logManager.Log($"Prze: {context.ProgiCzasoweDlaRoszczenAlimentacyjnychNFAL[i]} do {context.ProgiCzasoweDlaRoszczenAlimentacyjnychNFAL[i + 1]}");
							_przedzialProcessor.RozliczPrzedzialNFAL(context, context.ProgiCzasoweDlaRoszczenAlimentacyjnychNFAL[i], context.ProgiCzasoweDlaRoszczenAlimentacyjnychNFAL[i + 1]);
						}
				}
				else
					for (int i = 0; i < context.ProgiCzasowe.Count - 1; ++i)
					{
						_logManager.Log($"Prze: {context.ProgiCzasowe[i]} do {context.ProgiCzasowe[i + 1]}");
						// The case type is passed on, so the interval processor can vary its
						// settlement by case type.
						_przedzialProcessor.RozliczPrzedzial(context, context.ProgiCzasowe[i], context.ProgiCzasowe[i + 1], context.InputData.TypSprawy);
					}

				// For non-Kmp cases, the first repayment entry is reused: its date is moved to the
				// last boundary and its amount set to zero before automatic settlement runs. This
				// changes that entry as held in SplataRoszczen.
				if (context.KwotaNadplaty > 0 && !(context.InputData.TypSprawy == ETypSprawy.Kmp))
				{
					var splata = context.SplataRoszczen.FirstOrDefault();

					splata.Data = context.ProgiCzasowe.Last();
					splata.Kwota = 0.00M;

					_splatyAutomatyczneProcessor.RozliczSplatyAutomatyczne(context, splata, 0);
				}

				if (context.Oprocentowane != null && !(context.InputData.TypSprawy == ETypSprawy.Kmp))
				{
					// Each amount is rounded with CeilingAfterPoint before it is added, so the
					// total is a sum of rounded items, not the rounded sum.
					foreach (var item in context.Oprocentowane)
						context.NaleznoscGlownaPZ += _helper.CeilingAfterPoint((decimal)item.Kwota.Value);

					// Only positive amounts are listed. A missing Oproc_razy defaults to 1.
					context.OutputData.ListaRoszczen_Pz =
						context.Oprocentowane
							.Where(x => x.Kwota.Value > 0)
							.Select(x => new RoszczenieWithOdsetki(
								x.ID_roszczenia,
								x.Id_tytul_wyk,
								x.Data_roszczenia,
								x.Kwota ?? 0,
								x.Oproc_razy ?? 1,
								x.OdsetkiRoszczenia,
								x.OdsetkiRoszczeniaZaDzien,
								x.IdRodzajOprocentowania,
								x.Rodzaj_oprocentowania,
								x.Typ_roszczenia,
								x.RodzajRoszczenia))
							.ToList();

					// Interest is totalled from Roszczenia, not from Oprocentowane, whose
					// principal was summed above.
					foreach (var item in context.Roszczenia)
						context.Odsetki += _helper.CeilingAfterPoint(item.OdsetkiRoszczenia);
				}
				else
				{
					// A non-Kmp case with Oprocentowane null leaves the totals untouched.
					if (context.InputData.TypSprawy == ETypSprawy.Kmp)
					{
						var Naleznoscci = string.Empty;
						// KwotaJakoOdsetki claims are skipped here because their amounts are
						// reported separately as alimony interest below.
						foreach (var roszczenie in context.Roszczenia.Where(x => x.Typ_roszczenia != ETypRoszczenia.KwotaJakoOdsetki))
						{
							if (roszczenie.RodzajRoszczenia == ERodzajRoszczenia.RoszczenieAlimentacyjne)
							{
								// The overpayment is used up in claim order. Example: an
								// overpayment of 100 against alimony claims of 60 and 80 sets the
								// first to 0, leaving 40, and then cuts the second to 40, leaving
								// 0.
								if (context.KwotaNadplaty > 0 && roszczenie.Kwota > 0)
								{
									if (roszczenie.Kwota.Value > (double)context.KwotaNadplaty)
									{
										roszczenie.Kwota = roszczenie.Kwota - (double)context.KwotaNadplaty;
										context.KwotaNadplaty = 0;
									}
									else
									{
										context.KwotaNadplaty = context.KwotaNadplaty - (decimal)roszczenie.Kwota.Value;
										roszczenie.Kwota = 0;
									}
								}
								context.NaleznosciAlimentyPz += _helper.CeilingAfterPoint((decimal)roszczenie.Kwota.Value);
								// Interest is truncated to four decimal places before
								// CeilingAfterPoint.
								context.OdsetkiAlimenty_Pz += _helper.CeilingAfterPoint(_helper.TruncateDecimal(roszczenie.OdsetkiRoszczenia, 4));

								Naleznoscci += roszczenie.Data_roszczenia.ToString() + " " + roszczenie.Kwota.ToString() + " " + _helper.CeilingAfterPoint(roszczenie.OdsetkiRoszczenia) + Environment.NewLine;
							}
						}
						// The output takes the sum of the KwotaJakoOdsetki amounts, not the
						// OdsetkiAlimenty_Pz accumulated above.
						context.OutputData.Odsetki_Alimenty_Pz = (decimal)context.KwotaJakoOdsetki.Sum(x => x.Kwota.Value);

						// The list is rebuilt with the same projection as the non-Kmp path, and
						// NFAL entries are appended to it below.
						context.OutputData.ListaRoszczen_Pz =
						context.Oprocentowane
							.Where(x => x.Kwota.Value > 0)
							.Select(x => new RoszczenieWithOdsetki(
								x.ID_roszczenia,
								x.Id_tytul_wyk,
								x.Data_roszczenia,
								x.Kwota ?? 0,
								x.Oproc_razy ?? 1,
								x.OdsetkiRoszczenia,
								x.OdsetkiRoszczeniaZaDzien,
								x.IdRodzajOprocentowania,
								x.Rodzaj_oprocentowania,
								x.Typ_roszczenia,
								x.RodzajRoszczenia))
							.ToList();

						string Odsetkii = null;
						foreach (var roszczenie in context.RoszczeniaNFAL)
						{
							context.NaleznosciNfalPz += _helper.CeilingAfterPoint((decimal)roszczenie.Kwota.Value);
							context.OdsetkiNfal_Pz += _helper.CeilingAfterPoint(roszczenie.OdsetkiRoszczenia);
							Odsetkii += roszczenie.TerminRoszczenia.ToString() + " " + roszczenie.Kwota.ToString() + " " + _helper.CeilingAfterPoint(roszczenie.OdsetkiRoszczenia) + Environment.NewLine;

							// As with the list above, only NFAL claims with a positive amount are
							// appended.
							if (roszczenie.Kwota > 0)
								context.OutputData.ListaRoszczen_Pz.Add(
									new RoszczenieWithOdsetki(
										roszczenie.ID_roszczenia,
										roszczenie.Id_tytul_wyk,
										roszczenie.Data_roszczenia,
										roszczenie.Kwota.Value,
										roszczenie.Oproc_razy ?? 1,
										roszczenie.OdsetkiRoszczenia,
										roszczenie.OdsetkiRoszczeniaZaDzien,
										roszczenie.IdRodzajOprocentowania,
										roszczenie.Rodzaj_oprocentowania,
										roszczenie.Typ_roszczenia,
										roszczenie.RodzajRoszczenia));
						}
						// The amount still due is claims minus repayments. Example: UWW claims of
						// 500 with repayments of 120 leave 380.
						context.OutputData.Naleznosc_UWW_Pz = (decimal)context.RoszczeniaUWW.Sum(x => x.Kwota.Value) - context.SplataRoszczenUWW.Sum(x => x.Kwota);
						context.OutputData.Naleznosci_ZUS_Pz = (decimal)context.RoszczeniaZUS.Sum(x => x.Kwota.Value) - context.SplataRoszczenZUS.Sum(x => x.Kwota);

						// Each UWW or ZUS repayment becomes a WplataUnit tagged with its payment
						// kind and is added to WplataUnits.
						var wplUUW = context.SplataRoszczenUWW.Select(x => ProcessSplata(x, context, ERodzajWplaty.SplataUWW)).ToArray();
						var wplZUS = context.SplataRoszczenZUS.Select(x => ProcessSplata(x, context, ERodzajWplaty.SplataZUS)).ToArray();
						context.WplataUnits.AddRange(wplUUW); context.WplataUnits.AddRange(wplZUS);
						// For Kmp, the daily interest is moved into the alimony field and the
						// general field is cleared.
						context.OutputData.Odsetki_Za_Dzien_Alimenty = context.OutputData.Dalsze_Odsetki_Dzienne;
						context.OutputData.Dalsze_Odsetki_Dzienne = 0;
					}
				}
			}
			else
			{
				context.OutputData.Kwota_Odsetek_Pz = 0;
				context.OutputData.Dalsze_Odsetki_Dzienne = 0;
			}
		}

		/// <summary>
		/// Builds a payment unit from one repayment. The recipient name and ID are filled only when
		/// AreOsobyPresent, and stay null otherwise.
		/// </summary>
		private WplataUnit ProcessSplata(SplataRoszczenia splata, KKSwiadczeniaContext context, ERodzajWplaty rodzaj)
		{
			string? dlaKogo = null;
			int? idDlaKogo = null;

			// The payer ID field is passed through as the cykl argument.
			var cykl = splata.ID_osoba_wplacajaca;

			string comment = null;

			var odKogo = _associatedNamesGetter.Get_OdKogoHajs_Nazwa(splata);

			if (context.InputData.AreOsobyPresent)
			{
				var dlaKogoHajs = _associatedNamesGetter.Get_DlaKogoHajs_NazwaAndID(context.InputData, splata.ID_ksiega_pieniezna, false);
				dlaKogo = dlaKogoHajs.NazwaRazem;
				idDlaKogo = dlaKogoHajs.ID_osoby;

				comment = context.InputData.Komornik?.NazwaKomornikaImieNazwiskoSad ?? "";
			}

			// Rodzaj == 1 becomes the boolean flag. The last argument holds Ksp and the non-null
			// Porta items, with null entries removed, so it has zero to two elements.
			return new WplataUnit(
				splata.Kwota,
				splata.Data,
				odKogo,
				dlaKogo,
				cykl,
				idDlaKogo,
				rodzaj,
				splata.ID_ksiega_pieniezna,
				splata.Rodzaj == 1,
				splata.IsPozaKsiega,
				new object[] { splata.Ksp, splata.Porta?.Where(x => x != null).ToArray() }.Where(x => x != null).ToArray());
		}
	}
}
