/*
 * Translates case-state codes stored as integers into EStanSprawy values and back. One
 * hand-written table drives both directions, and the reverse table is built from it in the static
 * constructor. For null or unmapped input, both directions fall back to the pair 0 and
 * Nie_zamknieta_AKA_zalozona. That pair is also a real entry, so the two fallbacks agree with each
 * other.
 */
using System.Collections.Generic;
using Ixnoria.Common.Shared.Abstractions.Enums;

namespace Ixnoria.Overlord.Processor.KK.Converters
{
	internal static class StanSprawyConverter
	{
		/// <summary>
		/// Keys are not in numeric order, but each code from 0 through 15 appears exactly once.
		/// Adding an entry here is enough, because the reverse table is derived from this one.
		/// </summary>
		private static readonly Dictionary<int, EStanSprawy> STANSPRAWY_DICTIONARY = new Dictionary<int, EStanSprawy>
		{
			{ 0, EStanSprawy.Nie_zamknieta_AKA_zalozona},
			{ 10, EStanSprawy.Przedstanowczo_AKA_przedstanowcza},
			{ 1, EStanSprawy.Poprzez_sciagniecie_AKA_zalatwiona_wyegzekwowana},
			{ 13, EStanSprawy.Zwrot_wniosku_AKA_umorzona_zwrot_wniosku},
			{ 14, EStanSprawy.Odmowa_wszczecia_post_egz_AKA_umorzona_odmowa_wszczecia},
			{ 7, EStanSprawy.Bezskuteczna_egzekucja_AKA_umorzona_bezskuteczna},
			{ 6, EStanSprawy.Inne_AKA_zalatwiona_w_inny_sposob},
			{ 3, EStanSprawy.Umorzenie_z_mocy_prawa_AKA_umorzona_z_mocy_prawa},
			{ 4, EStanSprawy.Umorzenie_na_wniosek_wierzyciela_AKA_umorzona_z_wniosku_wierzyciela},
			{ 5, EStanSprawy.Umorzenie_na_wniosek_sadu_AKA_umorzona_z_postanowienia_sadu},
			{ 9, EStanSprawy.Na_podst_prawa_upadlosciowego_AKA_umorzona_ogloszenie_upadlosci},
			{ 8, EStanSprawy.Bezskuteczna_egz_z_wpisem_KRS},
			{ 15, EStanSprawy.Umorzenie_z_urzedu},
			{ 12, EStanSprawy.Umorzenie_na_wniosek_dluznika},
			{ 2, EStanSprawy.Przekazanie_innemu_komornikowi_AKA_zalatwiona_przekazana_do_komornika},
			{ 11, EStanSprawy.Zbieg_egzekucji }
		};

		private static readonly Dictionary<EStanSprawy, int> REVERSED_STANSPRAWY_DICTIONARY = new Dictionary<EStanSprawy, int>();

		/// <summary>
		/// Runs once before first use. Add throws if two codes map to the same enum value, so each
		/// enum value may appear at most once in the forward table.
		/// </summary>
		static StanSprawyConverter()
		{
			foreach (var item in STANSPRAWY_DICTIONARY)
			{
				REVERSED_STANSPRAWY_DICTIONARY.Add(item.Value, item.Key);
			}
		}

		public static int Convert(EStanSprawy? stanSprawy)
		{
			if (stanSprawy == null)
			{
				return 0;
			}
			else
			{
				// Example: Bezskuteczna_egzekucja_AKA_umorzona_bezskuteczna gives 7, and an enum
				// value without an entry gives 0.
				var result = (REVERSED_STANSPRAWY_DICTIONARY.TryGetValue(stanSprawy.Value, out var x) ? x : 0);
				return result;
			}
		}

		public static EStanSprawy Convert(int? stanSprawy)
		{
			if (stanSprawy == null)
			{
				return EStanSprawy.Nie_zamknieta_AKA_zalozona;
			}
			else
			{
				// Example: 14 gives Odmowa_wszczecia_post_egz_AKA_umorzona_odmowa_wszczecia, while
				// 16 or -1 are unmapped and give Nie_zamknieta_AKA_zalozona.
				var result = (STANSPRAWY_DICTIONARY.TryGetValue(stanSprawy.Value, out var x) ? x : EStanSprawy.Nie_zamknieta_AKA_zalozona);
				return result;
			}
		}
	}
}
