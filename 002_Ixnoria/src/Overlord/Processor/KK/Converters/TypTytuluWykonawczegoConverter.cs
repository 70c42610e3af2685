/*
 * Translates executory-title type codes stored as short into ETypTytuluWykonawczego values and
 * back. The hand-written table drives both directions, and its reverse is built in the static
 * constructor. For null or unmapped input, both directions fall back to 15 and Inne. Those two
 * form a real entry, so a round trip through the fallback stays stable.
 */
using System.Collections.Generic;
using Ixnoria.Common.Shared.Abstractions.Enums;

namespace Ixnoria.Overlord.Processor.KK.Converters
{
	internal static class TypTytuluWykonawczegoConverter
	{
		/// <summary>
		/// Codes run from 1 to 17 with no gaps, so 0 and negative codes are unmapped and convert to
		/// Inne.
		/// </summary>
		private static readonly Dictionary<short, ETypTytuluWykonawczego> TYPY_TYTULOW_WYKONAWCZYCH_DIC = new Dictionary<short, ETypTytuluWykonawczego>
		{
			{ 1, ETypTytuluWykonawczego.PostanowienieONadaniuKlauzuliWykonalnosci},
			{ 2, ETypTytuluWykonawczego.Postanowienie},
			{ 3, ETypTytuluWykonawczego.NakazZaplatyWPostepowaniuUpominawczym},
			{ 4, ETypTytuluWykonawczego.Wyrok},
			{ 5, ETypTytuluWykonawczego.BankowyTytulEgzekucyjny},
			{ 6, ETypTytuluWykonawczego.NakazZaplatyWPostepowaniuNakazowym},
			{ 7, ETypTytuluWykonawczego.WyrokZaoczny},
			{ 8, ETypTytuluWykonawczego.Protokol},
			{ 9, ETypTytuluWykonawczego.OrzeczenieSadu},
			{ 10, ETypTytuluWykonawczego.NakazKarny},
			{ 11, ETypTytuluWykonawczego.WyrokNakazowy},
			{ 12, ETypTytuluWykonawczego.WyciagZWyroku},
			{ 13, ETypTytuluWykonawczego.AktNotarialny},
			{ 14, ETypTytuluWykonawczego.Ugoda},
			{ 15, ETypTytuluWykonawczego.Inne},
			{ 16, ETypTytuluWykonawczego.NakazZaplatyWElektronicznymPostepowaniuUpominawczym},
			{ 17, ETypTytuluWykonawczego.Administracyjny },
		};

		private static readonly Dictionary<ETypTytuluWykonawczego, short> REVERSED_TYPY_TYTULOW_WYKONAWCZYCH_DIC = new Dictionary<ETypTytuluWykonawczego, short>();

		/// <summary>
		/// Runs once before first use. Add throws on a repeated enum value, so every enum value may
		/// appear at most once in the forward table.
		/// </summary>
		static TypTytuluWykonawczegoConverter()
		{
			foreach (var item in TYPY_TYTULOW_WYKONAWCZYCH_DIC)
			{
				REVERSED_TYPY_TYTULOW_WYKONAWCZYCH_DIC.Add(item.Value, item.Key);
			}
		}

		public static short Convert(ETypTytuluWykonawczego? typTytuluWykonawczego)
		{
			if (typTytuluWykonawczego == null)
			{
				return 15;
			}
			else
			{
				// Example: Wyrok gives 4, and an enum value missing from the table gives 15, the
				// same code as Inne.
				var result = (REVERSED_TYPY_TYTULOW_WYKONAWCZYCH_DIC.TryGetValue(typTytuluWykonawczego.Value, out var x) ? x : (short)15);
				return result;
			}
		}

		public static ETypTytuluWykonawczego Convert(short? typTytuluWykonawczego)
		{
			if (typTytuluWykonawczego == null)
			{
				return ETypTytuluWykonawczego.Inne;
			}
			else
			{
				// Example: 16 gives NakazZaplatyWElektronicznymPostepowaniuUpominawczym, while 0
				// or 18 give Inne.
				var result = (TYPY_TYTULOW_WYKONAWCZYCH_DIC.TryGetValue(typTytuluWykonawczego.Value, out var x) ? x : ETypTytuluWykonawczego.Inne);
				return result;
			}
		}
	}
}
