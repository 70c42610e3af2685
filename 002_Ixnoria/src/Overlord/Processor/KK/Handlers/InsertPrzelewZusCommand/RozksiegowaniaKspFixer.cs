/*
 * Links money-ledger entries to the entries that settle or reverse them. Fix wraps each
 * KsiegaPieniezna in a FixedKsp and flags those whose operation text starts with a settlement or
 * reversal prefix. It then tries entries against the flagged ones, and a link is made when the
 * flagged text quotes the entry's book number and year. Finally it flattens the links into full
 * descendant lists and resolves each linked item to its top non-flagged entry.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Ixnoria.Overlord.DAL.KK.Models.DomainEntities;

namespace Ixnoria.Overlord.Processor.KK.Handlers.InsertPrzelewZusCommand
{
	internal static class RozksiegowaniaKspFixer
	{
		/// <summary>
		/// Prefixes are tested with StartsWith without a StringComparison, so matching is case- and
		/// culture-sensitive. "Rozliczenie storna p" also starts with "Rozliczenie s", so in
		/// TryBound the storna test must stay ahead of the salda test.
		/// </summary>
		private static readonly string ROZLICZENIE_POZYCJI_BEGINNING = "Rozliczenie p";
		private static readonly string ROZLICZENIE_STORNA_POZYCJI_BEGINNING = "Rozliczenie storna p";
		private static readonly string ROZLICZENIE_ZALICZKI_BEGINNING = "Rozliczenie za";
		private static readonly string ROZLICZENIE_SALDA_POZYCJI_BEGINNING = "Rozliczenie s";
		private static readonly string STORNO_POZYCJI_BEGINNING = "Storno poz.";

		public static FixedKsp[] Fix(IEnumerable<KsiegaPieniezna> kspArray)
		{
			// The array is materialised once, so every later step mutates and returns the same
			// FixedKsp objects.
			var wrappedKsps = kspArray.Select(x => new FixedKsp { Ksp = x }).ToArray();
			// IsRozksiegowanie is not a pure test: for a match it also sets KtoWplaca to -1 on the
			// underlying entry and marks the wrapper.
			var bezposrednieRozksiegowaniaKsps = wrappedKsps.Where(ksp => IsRozksiegowanie(ksp)).ToArray();

			bool hasFoundEnoughRozksiegowania = false;
			// The outer loop includes flagged entries, so a settlement can be linked under another
			// settlement; these chains are walked later.
			foreach (var riginalKspRecord in wrappedKsps)
			{
				foreach (var FixedKspRecord in bezposrednieRozksiegowaniaKsps)
				{
					TryBound(riginalKspRecord, FixedKspRecord);

					// This is recounted after every pair. Once no flagged entry still has type
					// BRAK, both loops stop and the remaining pairs are never tried.
					if (bezposrednieRozksiegowaniaKsps.Count(ksp => ksp.TypRozksiegowania == ETypRozksiegowania.BRAK) == 0)
					{
						hasFoundEnoughRozksiegowania = true;
						break;
					}
				}

				if (hasFoundEnoughRozksiegowania)
				{
					break;
				}
			}

			FillWszystkieRozksiegowaniaRekurencyjnie(wrappedKsps);
			return wrappedKsps;
		}

		private static bool IsRozksiegowanie(FixedKsp ksp)
		{
			if (ksp.Ksp.TrescOperacji.StartsWith(ROZLICZENIE_POZYCJI_BEGINNING) ||
				ksp.Ksp.TrescOperacji.StartsWith(ROZLICZENIE_STORNA_POZYCJI_BEGINNING) ||
				ksp.Ksp.TrescOperacji.StartsWith(ROZLICZENIE_ZALICZKI_BEGINNING) ||
				ksp.Ksp.TrescOperacji.StartsWith(STORNO_POZYCJI_BEGINNING) ||
				ksp.Ksp.TrescOperacji.StartsWith(ROZLICZENIE_SALDA_POZYCJI_BEGINNING))
			{
				ksp.Ksp.KtoWplaca = -1;
				ksp.IsRozksiegowanie = true;
				return true;
			}

			return false;
		}

		private static void TryBound(FixedKsp kspRecordBeingChecked, FixedKsp rozksiegowanie)
		{
			if (kspRecordBeingChecked.Ksp.RokKsiegi is { } kspRecordBeingChecked_Year)
			{
				// Example: RokKsiegi 2023 gives year "2023" and numerKsiegiPart "23", so both
				// "/2023" and "/23" are accepted below. Substring(2) needs the text to be at least
				// two characters long.
				var year = kspRecordBeingChecked_Year.ToString();
				if (string.IsNullOrWhiteSpace(year))
				{
					return;
				}

				var numerKsiegiPart = year.Substring(2);

				// Matches the book number only as a whole digit run: NumerKsiegi 45 matches "poz.
				// 45/2023" but not "145/2023" or "451/2023". A null number is replaced by -11111.
				if (Regex.IsMatch(rozksiegowanie.Ksp.TrescOperacji, @"(?<!\d)" + Regex.Escape((kspRecordBeingChecked.Ksp.NumerKsiegi ?? -11111).ToString()) + @"(?!\d)"))
				{
					// This check is independent of the number match, so the year may be found
					// anywhere in the text.
					if (rozksiegowanie.Ksp.TrescOperacji.Contains("/" + year) || rozksiegowanie.Ksp.TrescOperacji.Contains("/" + numerKsiegiPart))
					{
						if (IsRozksiegowanie(rozksiegowanie))
						{
							if (rozksiegowanie.Ksp.TrescOperacji.StartsWith(ROZLICZENIE_POZYCJI_BEGINNING))
							{
								rozksiegowanie.TypRozksiegowania = ETypRozksiegowania.RozliczeniePozycji;
							}
							else if (rozksiegowanie.Ksp.TrescOperacji.StartsWith(ROZLICZENIE_STORNA_POZYCJI_BEGINNING))
							{
								rozksiegowanie.TypRozksiegowania = ETypRozksiegowania.RozliczenieStornaPozycji;
							}
							else if (rozksiegowanie.Ksp.TrescOperacji.StartsWith(ROZLICZENIE_ZALICZKI_BEGINNING))
							{
								rozksiegowanie.TypRozksiegowania = ETypRozksiegowania.RozliczenieZaliczki;
							}
							else if (rozksiegowanie.Ksp.TrescOperacji.StartsWith(STORNO_POZYCJI_BEGINNING))
							{
								rozksiegowanie.TypRozksiegowania = ETypRozksiegowania.StornoPozycji;
							}
							else if (rozksiegowanie.Ksp.TrescOperacji.StartsWith(ROZLICZENIE_SALDA_POZYCJI_BEGINNING))
							{
								rozksiegowanie.TypRozksiegowania = ETypRozksiegowania.RozliczenieSaldaPozycji;
							}

							// Each matching pair adds a link. If several entries match one
							// settlement, each of them lists it, and
							// RozksiegowanaPozycja_Bezposrednio keeps the last one.
							kspRecordBeingChecked.PowiazaneRozksiegowania_Bezposrednie.Add(rozksiegowanie);
							rozksiegowanie.RozksiegowanaPozycja_Bezposrednio = kspRecordBeingChecked;
						}
					}
				}
			}
		}

		private static void FillWszystkieRozksiegowaniaRekurencyjnie(IEnumerable<FixedKsp> ksp)
		{
			foreach (var currentFixedKsp in ksp)
			{
				// Example: if A directly lists B and B directly lists C, A gets [B, C] and B gets
				// [C]. Lists are filled depth-first in link order.
				currentFixedKsp.PowiazaneRozksiegowania_WszystkieRekurencyjnie.AddRange(ExtractWszystkieRozksiegowaniaRekurencyjnie(currentFixedKsp, null));
			}

			foreach (var item in ksp)
			{
				if (item.RozksiegowanaPozycja_Bezposrednio != null)
				{
					// Picks the first non-flagged entry whose full list contains this item, so in
					// the example both B and C resolve to A. First throws
					// InvalidOperationException if no non-flagged entry holds the item.
					var parentItem = ksp.First(x => x.IsRozksiegowanie == false && x.PowiazaneRozksiegowania_WszystkieRekurencyjnie.Contains(item));
					item.RozksiegowanaPozycja_Faktycznie = parentItem;
				}
			}
		}

		/// <summary>
		/// Passes one accumulator down the recursion and returns it. A null argument starts a fresh
		/// list.
		/// </summary>
		private static List<FixedKsp> ExtractWszystkieRozksiegowaniaRekurencyjnie(FixedKsp ksp, List<FixedKsp> rozksiegowania)
		{
			if (rozksiegowania == null)
			{
				rozksiegowania = new List<FixedKsp>();
			}

			foreach (FixedKsp record in ksp.PowiazaneRozksiegowania_Bezposrednie)
			{
				rozksiegowania.Add(record);
				ExtractWszystkieRozksiegowaniaRekurencyjnie(record, rozksiegowania);
			}

			return rozksiegowania;
		}
	}
}
